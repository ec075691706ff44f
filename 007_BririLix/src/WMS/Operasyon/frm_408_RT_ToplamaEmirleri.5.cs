using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using DevExpress.XtraGrid.Columns;
using BririLix.SharedForms;
using ZallaNix.Sistem;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Sistem.PrintOptions;
using DalleDex.WMS.Kartlar;
using ZallaNix.WMS.Operasyon;
using static ZallaNix.WMS.Operasyon.mdl_408_RT_ToplamaEmirleri;
using BririLix.UserControl;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_408_RT_ToplamaEmirleri : XtraForm
    {
        private void TxtLokasyon_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                {

                    // The depot comes from lbldepo, which is filled when an order is chosen.
                    // Before that, the lookup uses whatever Tamsayi returns for the label's text.
                    DefaultReturn dr = mdllokasyon.ReadData(Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    List<REEL_LOKASYON> ModelLokasyon = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(dr.Sonuc);
                    // Only the first returned row decides, because both branches leave the loop.
                    // An empty list gives no message, and focus still moves to the barcode field.
                    foreach (var item in ModelLokasyon)
                    {
                        if (!item.ls_toplamaNoktasi)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, "Lokasyonda TOPLAMA Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        else
                        {
                            // The typed text is replaced with the stored location code, so later
                            // comparisons use the stored form.
                            TxtLokasyon.Text = item.ls_lokasyon;
                            break;
                        }
                    }

                    TxtBarkod.Focus();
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

        private void TxtSeri_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.Toplanacaklar(0);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 F = new F10(dt, Size, Location);
                Loading.Close();
                F.ShowDialog();
                // The indexes 0, 5, 3 and 6 follow the column order of the Toplanacaklar result.
                // Reordering those columns changes which field gets which value.
                if (F.selected)
                {
                    // The form is cleared first so that nothing from the previous order survives
                    // alongside the newly chosen one.
                    Temizle();
                    txtTakipNo.Text = Tools.getstring(F.GetValue(0));
                    TxtSeri.Text = Tools.getstring(F.GetValue(5));
                    txtAciklama.Text = Tools.getstring(F.GetValue(3));
                    lbldepo.Text = Tools.getstring(F.GetValue(6));
                }
                F.Dispose();


            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btnStokAtla_Click(object sender, EventArgs e)
        {
            // The ordering does not affect the outcome. Every line of this stock that still has
            // kalan above zero is marked, not only the first one.
            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if (item.kalan > 0 && item.stokkodu == txtStok.Text)
                {
                    item.atlandi = true;
                }
            }

            gridControlToplama.RefreshDataSource();
            // atlandi is set before siradakistok is called, so that call already sees the skipped
            // lines.
            btnTemizle_Click(null, null);
            siradakistok();
        }

        private void TxtKaynakPalet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(TxtKaynakPalet.Text))
                    {
                        // This is a case-sensitive substring test. Any scan containing "TPL"
                        // anywhere is rejected before the server lookup.
                        if (TxtKaynakPalet.Text.Contains("TPL"))
                        {

                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            TxtBarkod.Focus();
                            return;

                        }
                        DefaultReturn dr = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtKaynakPalet.Text);
                        if (dr.Basarili)
                        {
                            BARKOD_TANIMLARI bt = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dr.Sonuc);
                            // The raw link type is cast straight to the enum. Only Palet is
                            // accepted here, and the dump label handler uses the same rule.
                            enumarations.Bar_BaglantiTipi bbt = (enumarations.Bar_BaglantiTipi)bt.bar_baglantitipi;
                            if (bbt == enumarations.Bar_BaglantiTipi.Palet)
                            {
                                dr = mdlstok.PaletDetay(Utilities.Oturum.o, TxtKaynakPalet.Text, 0);
                                if (!dr.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                                // An empty detail table ends the handler silently, with no message
                                // and no focus move.
                                if (dt.Rows.Count > 0)
                                {
                                    // The scanned pallet is kept in its own variable for
                                    // PaletBozKontrol, separate from the text box, which the
                                    // rejection paths clear.
                                    var TopPalet = TxtKaynakPalet.Text;
                                    bool Bulundu = false;
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // Picking type 1 fails as soon as any row of the pallet
                                        // sits outside HAVUZ, even a row holding another stock.
                                        if (Tools.getstring(row["Lokasyon"]) != "HAVUZ" && lblToplamaTipi.Text.ToString()=="1")
                                        {
                                            Enabled = false;
                                            tl.MesajGoster(this.Text, "HAVUZDA OLMAYAN PALET BARKODD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            TxtKaynakPalet.Text = "";
                                            return;
                                        }

                                        if ((txtStok.Text == Tools.getstring(row["Stokkodu"])) && (Tools.getdeci(row["Miktar"]) > 0)) 
                                        {
                                            Bulundu = true;
                                            TxtLokasyon.Text = Tools.getstring(row["Lokasyon"]);
                                        }
                                    }
                                    if (!Bulundu)
                                    {
                                        tl.MesajGoster(this.Text, "Palet İçerinde Bu Stok Mevcut Değil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // When no row matched, TxtLokasyon keeps whatever it held
                                    // before the scan, because the missing-stock warning above
                                    // does not stop the flow. When several rows matched, it holds
                                    // the location of the last matching row. The checks below run
                                    // on that value.
                                    if (TxtLokasyon.Text != "HAVUZ" && lblToplamaTipi.Text.ToString() == "1")
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, "HAVUZDA OLMAYAN PALET BARKODD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtKaynakPalet.Text = "";
                                        TxtKaynakPalet.Focus();
                                        return;
                                    }
                                    // This runs for every picking type, ahead of the generic
                                    // rejection below. An SVK location therefore always gets its
                                    // own message.
                                    if (TxtLokasyon.Text == "SVK")
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, "SVK OLAN BARKOD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtKaynakPalet.Text = "";
                                        TxtKaynakPalet.Focus();
                                        return;
                                    }
                                    // The type 1 case and the SVK case have already returned by
                                    // now. This closes the remaining non-HAVUZ case, so only HAVUZ
                                    // pallets get past here.
                                    if (TxtLokasyon.Text != "HAVUZ" && lblToplamaTipi.Text.ToString() != "1")
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, "HAVUZ Olmayan Palet Bozulamaz ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtKaynakPalet.Text = "";
                                        TxtKaynakPalet.Focus();
                                        return;
                                    }
                                    // After the three checks above, only HAVUZ can reach this
                                    // point, so the pallet check always runs for an accepted
                                    // pallet.
                                    if (TxtLokasyon.Text == "HAVUZ")
                                    {
                                        dr = mdl.PaletBozKontrol(TopPalet, TxtLokasyon.Text);
                                        if (!dr.Basarili)
                                        {
                                            Enabled = false;
                                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                    }
                                    txtDumpEtiket.Focus();
                                }

                            }
                            else
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                TxtKaynakPalet.Text = "";
                                TxtKaynakPalet.Focus();
                                return;
                            }

                        }
                        else
                        {
                            tl.MesajGoster(this.Text, "Barkod Okutunuz..! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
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

        private void txtDumpEtiket_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtDumpEtiket.Text))
                    {
                        DefaultReturn dr = mdlbarkod.ReadData2(Utilities.Oturum.o, txtDumpEtiket.Text);
                        // Any lookup failure shows the generic scan prompt. The server's own
                        // message in dr.Sonuc is not shown here.
                        if (dr.Basarili)
                        {
                            BARKOD_TANIMLARI bt = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dr.Sonuc);
                            enumarations.Bar_BaglantiTipi bbt = (enumarations.Bar_BaglantiTipi)bt.bar_baglantitipi;
                            if (bbt == enumarations.Bar_BaglantiTipi.Palet)
                            {
                                // The check receives the order number, source pallet, barcode and
                                // stock exactly as the fields hold them. These fields must be
                                // filled before the dump label is scanned.
                                dr = mdl.DumpEtiketKontrol(txtDumpEtiket.Text, Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                                if (!dr.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                clcMiktar.Focus();
                            }
                            else
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                txtDumpEtiket.Text = "";
                                txtDumpEtiket.Focus();
                                return;
                            }

                        }
                        else
                        {
                            tl.MesajGoster(this.Text, "Barkod Okutunuz..! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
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

        private void btnToplamaEtiketBas_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn d = mdl375.TopluEtiketBas(1, Tools.Tamsayi(txtTakipNo.Text)); //1 Toplama Emri Etiket
                if (!d.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The result of TopluEtiketBas is the input to EtiketYazdir. The second result is
                // the JSON DataSet that feeds the print profile.
                d = mdl375.EtiketYazdir(Tools.getstring(d.Sonuc));
                if (!d.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The loading form is closed before the profile lookup, so the warning on a
                // missing profile shows without it.
                Loading.Close();
                DataSet ds= JsonConvert.DeserializeObject<DataSet>(d.Sonuc);
                d = _mdlprint.PrintProfile(_menuNo, printname); //Menuye atanmış profil formatını datadan getirir           
                if (!d.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, d.Sonuc);
                    return;
                }
                PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(d.Sonuc);
                PrintFunctions printFunctions = new PrintFunctions();
                d = printFunctions.FormYazdir(Utilities.Oturum.o, printProfile, ds, this,1);   

            }
            catch (Exception ex)
            {
                // The form is re-enabled first, because an exception can arrive after a failure
                // path that disabled it.
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void clcMiktar_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits and control keys such as backspace get through. A decimal separator or
            // minus sign is rejected, so typed quantities are whole and non-negative.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void btnFarklıLokasyon_Click(object sender, EventArgs e)
        {
            // The current location is captured before the lookup so that it can be excluded from
            // the choices.
            string Lokasyon = txtKaynakLokasyon.Text;
            DefaultReturn dr = mdl.Urunler(txtStok.Text, Tools.Tamsayi(lbldepo.Text));
            if (!dr.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;

            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                // Blank locations and the current location are excluded. The first remaining
                // location in the order the query returned is taken.
                string secililokasyon = dt.AsEnumerable()
                          .Where(x => !string.IsNullOrWhiteSpace(x["Lokasyon"]?.ToString()))
                           .Where(x => x["Lokasyon"].ToString() != Lokasyon) 
                          .Select(x => x["Lokasyon"].ToString()).Distinct().FirstOrDefault();


                // When no other location holds the stock, the field stays unchanged and no message
                // is shown.
                if (!string.IsNullOrEmpty(secililokasyon))
                {
                    txtKaynakLokasyon.Text = secililokasyon;
                }
            }
        }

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
