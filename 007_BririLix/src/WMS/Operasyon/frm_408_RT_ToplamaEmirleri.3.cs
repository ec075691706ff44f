/*
 * Handles the Enter key in the barcode box of a picking screen. It looks up the scanned barcode
 * and uses the barcode's link type to choose one of three paths: prepare the form to pick the
 * stock item already shown, switch to another pending item, or add quantities from a scanned
 * pallet. It reads and writes many controls of the form (stock, unit, source location, source
 * pallet, dump label, quantity) and the picking list dstoplama held elsewhere in the class.
 * Barcode, stock and pallet data come back as DefaultReturn objects whose Sonuc holds JSON,
 * deserialized with Newtonsoft.Json. Most refusal paths close Loading, show a message and return
 * before any later step runs.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace BririLix.WMS.Operasyon
{
    public partial class frm_408_RT_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The handler runs for every key, but only Return with a non-empty barcode does any work.
        /// Empty text gets a warning, and all other keys are ignored.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        // The test reads the source pallet field, not the scanned barcode. Any
                        // text containing "TPL" there blocks the scan before any lookup is made.
                        if (TxtKaynakPalet.Text.Contains("TPL"))
                        {
                            Loading.Close();
                            // The form is disabled for the duration of the MesajGoster call and
                            // enabled again afterwards. The same pattern repeats on every warning
                            // below.
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Focus();
                            return;
                        }

                        // If Basarili is false, none of the branches below run, so the handler
                        // ends without a message.
                        DefaultReturn result = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                        if (result.Basarili)
                        {
                            BARKOD_TANIMLARI d =
                                JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(result.Sonuc);
                            // The stored link type is cast to the enum. Normal, Dinamik,
                            // PaletBarkod and any unlisted value reach a break and leave the form
                            // untouched.
                            switch ((enumarations.Bar_BaglantiTipi)d.bar_baglantitipi)
                            {
                                case enumarations.Bar_BaglantiTipi.Barkodsuz:
                                    // Loads the stock card named by the barcode. The result
                                    // variable is reused for this second lookup.
                                    result = mdlstok.ReadData(Utilities.Oturum.o, d.bar_stokkodu);
                                    if (!result.Basarili)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    STOKLAR sto = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                                    // The unit check and quantity calculation run only when the
                                    // scanned item is the stock currently shown in txtStok. Any
                                    // other stock goes to the picking-list search in the else
                                    // branch.
                                    if (txtStok.Text == sto.sto_kod)
                                    {
                                        // txtbirim.Tag keeps the barcode's unit pointer and must
                                        // equal lblToplanacak.Tag. For example, a unit-2 barcode
                                        // is rejected and cleared when the label holds 1.
                                        txtbirim.Tag = d.bar_birimpntr;
                                        if (Tools.Tamsayi(txtbirim.Tag) != Tools.Tamsayi(lblToplanacak.Tag))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        // Pointers 1 to 4 pick the matching unit name from the
                                        // stock card. Any other pointer leaves txtbirim.Text as it
                                        // was.
                                        switch (d.bar_birimpntr)
                                        {
                                            case 1:
                                                txtbirim.Text = sto.sto_birim1_ad;
                                                break;
                                            case 2:
                                                txtbirim.Text = sto.sto_birim2_ad;
                                                break;
                                            case 3:
                                                txtbirim.Text = sto.sto_birim3_ad;
                                                break;
                                            case 4:
                                                txtbirim.Text = sto.sto_birim4_ad;
                                                break;
                                        }

                                        // DepodakiMiktar is asked for the quantity of this stock
                                        // at the source location, in the depot taken from lbldepo,
                                        // for today's date with "HAVUZ". That amount is passed
                                        // with 1 and the pointer in txtbirim.Tag to
                                        // StokBirimHesapla, and its result drives the display and
                                        // the branch below.
                                        decimal toplanancak = mdlstok.StokBirimHesapla(Utilities.Oturum.o,
                                            txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Utilities.Oturum.o,
                                            txtKaynakLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, Tools.Tamsayi(lbldepo.Text), System.DateTime.Now.Date, "HAVUZ", ""), Tools.Tamsayi(txtbirim.Tag));

                                        // Rounding to two places is for display only, so 3.456
                                        // shows as 3.46 followed by the unit name. The comparison
                                        // below uses the unrounded value.
                                        lblKalanHavuz.Text = Math.Round(toplanancak, 2) + " " + txtbirim.Text + "   ";
                                        lytDump.Visibility = LayoutVisibility.Always;
                                        // With a value of 1 or more, the source location is copied
                                        // into TxtLokasyon, the pallet section is shown but
                                        // disabled, and focus moves to the dump label. With 0.5
                                        // the else branch runs, enabling the pallet section and
                                        // focusing the source pallet box.
                                        if (toplanancak >= 1)
                                        {
                                            TxtLokasyon.Text = txtKaynakLokasyon.Text;
                                            lytKaynakPalet.Visibility = LayoutVisibility.Always;
                                            lytKaynakPalet.Enabled = false;
                                            txtDumpEtiket.Focus();
                                        }
                                        else
                                        {
                                            lytKaynakPalet.Visibility = LayoutVisibility.Always;
                                            lytKaynakPalet.Enabled = true;
                                            TxtKaynakPalet.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // A different stock is accepted only if dstoplama has a
                                        // row for it with kalan above zero. In that case
                                        // siradakistokkodu is called with its code.
                                        if (dstoplama.Where(x => x.stokkodu == sto.sto_kod && x.kalan > 0).Count() > 0)
                                        {
                                            siradakistokkodu(sto.sto_kod);
                                        }
                                        else
                                        {
                                            // The stock is not pending anywhere in the list, so
                                            // the barcode is refused and the box cleared for a new
                                            // scan.
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                    }

                                    break;
                                // These link types take no action in this handler.
                                case enumarations.Bar_BaglantiTipi.Normal:
                                    break;
                                case enumarations.Bar_BaglantiTipi.Dinamik:
                                    break;
                                case enumarations.Bar_BaglantiTipi.SadeceBirim4:
                                case enumarations.Bar_BaglantiTipi.SadeceBirim3:
                                    // Unit-3 and unit-4-only barcodes share one block. It follows
                                    // the Barkodsuz steps apart from the quantity call and its
                                    // threshold.
                                    result = mdlstok.ReadData(Utilities.Oturum.o, d.bar_stokkodu);
                                    if (!result.Basarili)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    // The STOKLAR variable declared in the Barkodsuz case is
                                    // reused here.
                                    sto = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                                    if (txtStok.Text == sto.sto_kod)
                                    {
                                        txtbirim.Tag = d.bar_birimpntr;
                                        if (Tools.Tamsayi(txtbirim.Tag) != Tools.Tamsayi(lblToplanacak.Tag))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }

                                        switch (d.bar_birimpntr)
                                        {
                                            case 1:
                                                txtbirim.Text = sto.sto_birim1_ad;
                                                break;
                                            case 2:
                                                txtbirim.Text = sto.sto_birim2_ad;
                                                break;
                                            case 3:
                                                txtbirim.Text = sto.sto_birim3_ad;
                                                break;
                                            case 4:
                                                txtbirim.Text = sto.sto_birim4_ad;
                                                break;
                                        }

                                        // Unlike the Barkodsuz case, the scanned barcode text is
                                        // passed instead of "HAVUZ", and lblbirim.Tag is used
                                        // instead of txtbirim.Tag. lblKalanHavuz is not updated
                                        // here.
                                        decimal toplanancak = mdlstok.StokBirimHesapla(Utilities.Oturum.o,
                                            txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Utilities.Oturum.o,
                                            txtKaynakLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, Tools.Tamsayi(lbldepo.Text), System.DateTime.Now.Date, TxtBarkod.Text, ""), Tools.Tamsayi(lblbirim.Tag));
                                        lytDump.Visibility = LayoutVisibility.Always;
                                        // The threshold here is above zero, so 0.5 leads to the
                                        // dump label. lytKaynakPalet.Enabled is not set, so the
                                        // section keeps whatever enabled state it already had.
                                        if (toplanancak > 0)
                                        {
                                            TxtLokasyon.Text = txtKaynakLokasyon.Text;
                                            lytKaynakPalet.Visibility = LayoutVisibility.Always;
                                            txtDumpEtiket.Focus();
                                        }
                                        else
                                        {
                                            lytKaynakPalet.Visibility = LayoutVisibility.Always;
                                            TxtKaynakPalet.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // Same rule as the Barkodsuz case: switch only to a stock
                                        // with a remaining quantity in dstoplama.
                                        if (dstoplama.Where(x => x.stokkodu == sto.sto_kod && x.kalan > 0).Count() > 0)
                                        {
                                            siradakistokkodu(sto.sto_kod);
                                        }
                                        else
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }

                                    }

                                    break;
                                case enumarations.Bar_BaglantiTipi.B3_PaletBarkod:
                                    // Fetches the pallet's contents by the scanned barcode. Each
                                    // row is read below through its Stokkodu, Miktar and Lokasyon
                                    // columns.
                                    result = mdlstok.PaletDetay(Utilities.Oturum.o, TxtBarkod.Text, 0);
                                    if (!result.Basarili)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    DataTable dtpalet = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                                    if (dtpalet.Rows.Count > 0)
                                    {
                                        // Pallet scans fix the unit pointer in txtbirim.Tag to 1.
                                        txtbirim.Tag = 1;
                                        // This first pass checks every row before anything is
                                        // added. One stock code absent from dstoplama stops the
                                        // whole pallet, and the test ignores kalan.
                                        foreach (DataRow dr in dtpalet.Rows)
                                        {

                                            if (!dstoplama.Any(x => x.stokkodu == Tools.getstring(dr["Stokkodu"])))
                                            {
                                                Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, "Bu Palet İcerinde Toplama Dışında Ürün Var ! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                        }
                                        // Checks the dump label, tracking number, source pallet,
                                        // barcode and current stock together. A failure shows its
                                        // Sonuc and adds nothing.
                                        DefaultReturn result_etiket = mdl.PaletEtiketKontrol(txtDumpEtiket.Text, Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                                        if (!result_etiket.Basarili)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, result_etiket.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                        // The second pass handles only rows for the stock in
                                        // txtStok. Rows for other picked items on the same pallet
                                        // are skipped.
                                        foreach (DataRow dr in dtpalet.Rows)
                                        {
                                            if (Tools.getstring(dr["Stokkodu"]) != txtStok.Text)
                                            {
                                                continue;
                                            }
                                            // PaletDetay is called again for each matching row.
                                            // Only its success is checked, and the rows already
                                            // loaded are the ones used.
                                            result = mdlstok.PaletDetay(Utilities.Oturum.o, TxtBarkod.Text, 0);
                                            if (!result.Basarili)
                                            {
                                                Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }

                                            // clcMiktar gets the row's Miktar passed through
                                            // StokBirimHesapla with lblbirim.Tag. This value is
                                            // already set when btnEkle_Click is invoked below.
                                            clcMiktar.Value = mdlstok.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(dr["Stokkodu"]), 1, Tools.getdeci(dr["Miktar"]), Tools.Tamsayi(lblbirim.Tag));
                                            result = mdlstok.ReadData(Utilities.Oturum.o, Tools.getstring(dr["Stokkodu"]));
                                            if (!result.Basarili)
                                            {
                                                Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                            STOKLAR stk = JsonConvert.DeserializeObject<STOKLAR>(result.Sonuc);
                                            // The absolute unit-4 factor is compared with
                                            // Tools.Tamsayi of the quantity. For example, a factor
                                            // of -48 with quantity 48 passes silently, while
                                            // quantity 30 raises the question.
                                            if (Math.Abs(stk.sto_birim4_katsayi) != Tools.Tamsayi(clcMiktar.Value))
                                            {
                                                // The dialog's default button is No. Answering No
                                                // returns at once without closing Loading and
                                                // without handling the remaining rows, while Yes
                                                // continues with this row.
                                                DialogResult dl = DevExpress.XtraEditors.XtraMessageBox.Show("Palet Katsayisi  ! " + Math.Abs(stk.sto_birim4_katsayi) + "   Okutulan Palet Katsayısı Tutmuyor " + Tools.Tamsayi(clcMiktar.Value) + " Ekleme İçin Emin Misin En Son Yarım Paletleri Okutunuz", this.Text, MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                                if (dl == DialogResult.No)
                                                {
                                                    return;
                                                }
                                            }
                                            // The location comes from the pallet row. It is
                                            // compared with the picking area so a pallet already
                                            // there is not picked again.
                                            TxtLokasyon.Text = Tools.getstring(dr["Lokasyon"]);
                                            // Refusal clears the quantity, location and barcode,
                                            // so the next scan starts from an empty state.
                                            if (TxtLokasyon.Text == TxtToplamaAlani.Text)
                                            {
                                                Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, "Bu Palet Toplama Alanındadır Tekrar Toplananmaz ! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                clcMiktar.Value = 0;
                                                TxtLokasyon.Text = string.Empty;
                                                TxtBarkod.Text = string.Empty;
                                                return;

                                            }

                                            // btnEkle_Click is called with null sender and
                                            // arguments once for each matching row that passes
                                            // every check. A pallet with two rows for the current
                                            // stock therefore triggers two calls.
                                            btnEkle_Click(null, null);
                                        }
                                    }
                                    // This case returns instead of breaking. A pallet that comes
                                    // back with no rows ends the handler without any message.
                                    return;
                                case enumarations.Bar_BaglantiTipi.PaletBarkod:
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // The empty-barcode warning neither closes Loading nor disables the
                            // form, unlike the other warnings.
                            tl.MesajGoster(this.Text, "Barkod Okutunuz..! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

            }
            catch (Exception er)
            {
                // Any exception from the service calls, deserialization or enum cast ends here.
                // er.ToString() shows the full exception text, including its stack trace, as an
                // error message.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            }
        }
    }
}
