/*
 * Handles a barcode scanned into the picking-order screen. It checks the scan against the stock
 * line being picked and against the unit that line expects, then opens the next input step. On
 * Enter, the barcode definition is read and split by its link type: stock, purchase-order,
 * packaging and pallet-label barcodes each follow their own path. Each path compares the scan with
 * txtStok and with the unit pointer in lblToplanacak.Tag, and checks it against the dstoplama pick
 * lines, using their stokkodu, kalan and paketkodu fields. Stock and real-stock parameters decide
 * between piece and pallet picking. The result is shown by making the dump and source-pallet
 * layout items visible and moving focus to one of their editors.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using BririLix.Sistem;
using ZallaNix.WMS.Operasyon;
using DalleDex.StokYonetimi;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static TeldaRia.enumarations;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using BririLix.SharedForms;
using ZallaNix;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on each key press in the barcode box, but only Enter with a non-empty text does
        /// anything. Every rejection closes the Loading indicator, shows a warning through
        /// tl.MesajGoster and returns, so the screen stays on the current step. Most rejections
        /// also clear TxtBarkod and refocus it for a rescan.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the data-access calls or the JSON deserialisation lands in the
            // catch block at the end, which shows the full exception text instead of letting the
            // event handler crash the form.
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!String.IsNullOrEmpty(TxtBarkod.Text))
                    {
                        // The check reads TxtKaynakPalet, not the scanned text. If the
                        // source-pallet field already holds a value containing "TPL", no barcode
                        // is accepted and the user is told a picking label cannot be read.
                        if (TxtKaynakPalet.Text.Contains("TPL"))
                        {
                            Loading.Close();
                            // The form is disabled only while the modal message is open and is
                            // re-enabled right after it closes. The same disable, show, enable
                            // sequence wraps the other warnings below.
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            TxtBarkod.Focus();
                            return;
                        }
                        DefaultReturn dfR = new DefaultReturn();
                        // ReadData2 looks up the barcode definition for the scanned text. On
                        // success, Sonuc carries the BARKOD_TANIMLARI record as JSON; on failure,
                        // the else branch at the end asks the user to scan a barcode.
                        dfR = mdlbarkod.ReadData2(Utilities.Oturum.o, TxtBarkod.Text);
                        if (dfR.Basarili == true)
                        {
                            BARKOD_TANIMLARI dfx = Newtonsoft.Json.JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dfR.Sonuc);
                            // bar_baglantitipi picks the path. The Stok, Ambalaj/AmbalajEtiket and
                            // PaletEtiket cases validate and move focus. The AlisSiparis case
                            // compares the definition's stock code with the current line's package
                            // code.
                            switch (dfx.bar_baglantitipi)
                            {
                                case (byte)Bar_BaglantiTipi.Stok:
                                    // Loads the stock card named by the barcode definition, so its
                                    // code and unit names can be compared with the line on screen.
                                    dfR = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, dfx.bar_stokkodu);
                                    if (dfR.Basarili != true)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    STOKLAR sto = Newtonsoft.Json.JsonConvert.DeserializeObject<STOKLAR>(dfR.Sonuc);
                                    // The scanned stock matches the stock currently being picked.
                                    // A different stock code goes to the else branch, which may
                                    // jump to another open pick line.
                                    if (txtStok.Text == sto.sto_kod)
                                    {
                                        // txtbirim.Tag carries the scanned unit pointer from here
                                        // on. It is compared with the expected pointer and is
                                        // later used as the target unit for the quantity
                                        // conversion.
                                        txtbirim.Tag = dfx.bar_birimpntr;
                                        
                                        // The scanned unit must equal the unit the pick line asks
                                        // for. For example, if lblToplanacak.Tag is 2 and the
                                        // barcode's bar_birimpntr is 1, the scan is rejected even
                                        // though the stock code matches.
                                        if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != TeldaRia.Tools.Tamsayi(lblToplanacak.Tag))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }

                                        // Maps the unit pointer 1 to 4 to the matching unit name
                                        // on the stock card for display. A pointer outside 1 to 4
                                        // leaves txtbirim.Text unchanged.
                                        switch (dfx.bar_birimpntr)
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
                                        // Reads the real-stock parameters for the current stock.
                                        // Here PaletliToplama decides whether this barcode kind is
                                        // allowed at all.
                                        dfR = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                                        if (dfR.Basarili != true)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }

                                        REEL_STOKLAR lanvevik = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_STOKLAR>(dfR.Sonuc);
                                        // A stock set up for pallet picking must be scanned with a
                                        // pallet label, so a plain stock barcode is refused. Both
                                        // the dump and source-pallet layout items are hidden again
                                        // to return the screen to the scan step.
                                        if (lanvevik.PaletliToplama)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz. Paletli Toplama Palet Barkodu Okutunuz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        // DepodakiMiktar returns the quantity of this stock at the
                                        // source location in the warehouse from lbldepo, for
                                        // today's date, with "HAVUZ" passed as a filter.
                                        // StokBirimHesapla then converts that quantity from unit 1
                                        // into the scanned unit from txtbirim.Tag.
                                        decimal kalan = mdlstok.StokBirimHesapla(Utilities.Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "HAVUZ", ""), TeldaRia.Tools.Tamsayi(txtbirim.Tag));
                                        // Shows the converted pool quantity rounded to two
                                        // decimals, followed by the unit name. For example, 7.126
                                        // in a unit named KOLI is shown as 7.13 KOLI.
                                        lblKalanHavuz.Text = Math.Round(kalan, 2) + " " + txtbirim.Text + "   ";
                                        lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        // At least one whole scanned unit in the pool lets picking
                                        // go straight to the dump label, using the source location
                                        // as the location and locking the source-pallet item. For
                                        // example, kalan 0.5 falls to the else branch, where a
                                        // source pallet must be scanned first.
                                        if (kalan >= 1)
                                        {
                                            TxtLokasyon.Text = txtKaynakLokasyon.Text;
                                            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            lytKaynakPalet.Enabled = false;
                                            txtDumpEtiket.Focus();
                                        }
                                        else
                                        {
                                            // The source-pallet item is shown and left editable so
                                            // the user can enter the pallet to pick from.
                                            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            lytKaynakPalet.Enabled = true;

                                            TxtKaynakPalet.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // The scanned stock is not the current one but still has
                                        // an open pick line with kalan above zero, so
                                        // siradakistokkodu switches the screen to that stock
                                        // instead of rejecting the scan.
                                        if (dstoplama.Where(x => x.stokkodu == sto.sto_kod && x.kalan > 0).Count()>0)
                                        {
                                            siradakistokkodu(sto.sto_kod);
                                            return;
                                        }
                                        else
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                        }
                                    }

                                    break;
                                case (byte)Bar_BaglantiTipi.AlisSiparis:
                                    // Purchase-order barcodes are accepted only when the
                                    // definition's stock code equals the paketkodu of the first
                                    // open line for the current stock in dstoplama.
                                    if (dfx.bar_stokkodu == dstoplama.Where(x => x.stokkodu == txtStok.Text && x.kalan > 0).Select(x => x.paketkodu).First())
                                    {
                                        txtbirim.Tag = dfx.bar_birimpntr;
                                        // The same expected-unit rule as for stock barcodes
                                        // applies here before any layout change.
                                        if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != TeldaRia.Tools.Tamsayi(lblToplanacak.Tag))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }

                                        // Unlike the stock path, this path neither reads the pool
                                        // quantity nor the real-stock parameters. It always uses
                                        // the source location and goes on to the dump label with
                                        // the source-pallet item locked.
                                        TxtLokasyon.Text = txtKaynakLokasyon.Text;
                                        lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytKaynakPalet.Enabled = false;
                                        lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        txtDumpEtiket.Focus();
                                    }
                                    else
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, "Hatalı Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        TxtBarkod.Text = "";
                                        TxtBarkod.Focus();
                                    }
                                    break;
                                case (byte)Bar_BaglantiTipi.SatisSiparis:
                                    break;
                                case (byte)Bar_BaglantiTipi.Ambalaj:
                                case (byte)Bar_BaglantiTipi.AmbalajEtiket:
                                    // Packaging barcodes repeat the stock-barcode checks: stock
                                    // code match, expected unit, unit name and the PaletliToplama
                                    // refusal. Only the remaining-quantity lookup differs.
                                    dfR = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, dfx.bar_stokkodu);
                                    if (dfR.Basarili != true)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    // Reuses the sto variable declared in the Stok case. Switch
                                    // sections share one scope in C#, and it is reassigned before
                                    // use here.
                                    sto = Newtonsoft.Json.JsonConvert.DeserializeObject<STOKLAR>(dfR.Sonuc);
                                    if (txtStok.Text == sto.sto_kod)
                                    {
                                        txtbirim.Tag = dfx.bar_birimpntr;
                                        if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != TeldaRia.Tools.Tamsayi(lblToplanacak.Tag))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }

                                        switch (dfx.bar_birimpntr)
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
                                        dfR = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                                        if (dfR.Basarili != true)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }

                                        REEL_STOKLAR lanvevik = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_STOKLAR>(dfR.Sonuc);
                                        // Here the pallet-picking refusal only clears and
                                        // refocuses the barcode box. It does not hide the dump and
                                        // source-pallet items as the stock path does.
                                        if (lanvevik.PaletliToplama)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz. Paletli Toplama Palet Barkodu Okutunuz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;

                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        // The location quantity is read with the scanned barcode
                                        // text passed in the position where the stock path passes
                                        // "HAVUZ". The result is converted into the unit taken
                                        // from lblbirim.Tag, and no pool label is written.
                                        decimal kalan = mdlstok.StokBirimHesapla(Utilities.Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, TxtBarkod.Text, ""), TeldaRia.Tools.Tamsayi(lblbirim.Tag));

                                        lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        // Any positive remaining quantity, even a fraction, goes
                                        // to the dump label. Zero or less asks for a source
                                        // pallet, and the source-pallet item's Enabled state is
                                        // left as it was.
                                        if (kalan > 0)
                                        {
                                            TxtLokasyon.Text = txtKaynakLokasyon.Text;
                                            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                                            txtDumpEtiket.Focus();
                                        }
                                        else
                                        {
                                            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            TxtKaynakPalet.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // Same redirect rule as the stock path: another open line
                                        // for the scanned stock moves the screen there. Otherwise
                                        // the scan is refused.
                                        if (dstoplama.Where(x => x.stokkodu == sto.sto_kod && x.kalan > 0).Count()>0)
                                        {
                                            siradakistokkodu(sto.sto_kod);
                                            return;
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
                                case (byte)Bar_BaglantiTipi.KoliEtiket:
                                    break;
                                case (byte)Bar_BaglantiTipi.PaletEtiket:
                                    // PaletDetay returns the pallet's contents as a JSON table.
                                    // The code reads the columns Stokkodu, Lokasyon and Miktar
                                    // from it.
                                    dfR = mdlstok.PaletDetay(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text, 0);
                                    if (dfR.Basarili != true)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfR.Sonuc);
                                    // An empty pallet table ends the handler without any message
                                    // or focus change.
                                    if (dt.Rows.Count <= 0) { return; }
                                    string PaletEtiketK = TxtBarkod.Text;
                                    // For pallet labels, the target unit is the expected unit of
                                    // the pick line, since there is no per-barcode unit pointer to
                                    // compare.
                                    txtbirim.Tag = TeldaRia.Tools.Tamsayi(lblToplanacak.Tag);
                                    // First pass over the pallet rows. Rows with a zero quantity
                                    // are skipped. Every other row sets TxtLokasyon, so the last
                                    // such row's location is kept. Every stock code on the pallet
                                    // must appear somewhere in dstoplama; one foreign item rejects
                                    // the whole pallet.
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        if (TeldaRia.Tools.Tamsayi(dr["Miktar"]) == 0) { continue; }
                                        string lokasyonK = TeldaRia.Tools.getstring(dr["Lokasyon"]);
                                        TxtLokasyon.Text = lokasyonK;
                                        if (!dstoplama.Any(x => x.stokkodu == TeldaRia.Tools.getstring(dr["Stokkodu"])))
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Bu Palet İcerinde Toplama Dışında Ürün Var ! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                    }
                                    // The server-side pallet check gets the dump label, the
                                    // tracking number, the source pallet, the scanned pallet label
                                    // and the current stock. A failure shows its Sonuc text and
                                    // stops before any quantity is filled in.
                                    DefaultReturn ws = mdl.PaletEtiketKontrol(txtDumpEtiket.Text, TeldaRia.Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                                    if (ws.Basarili != true)
                                    {
                                        Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, ws.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    // Second pass: only non-zero rows of the stock being picked
                                    // are processed. Each one sets the quantity and checks the
                                    // pallet-picking rules.
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        if (TeldaRia.Tools.Tamsayi(dr["Miktar"]) == 0) { continue; }
                                        if (TeldaRia.Tools.getstring(dr["Stokkodu"]) != txtStok.Text)
                                        {
                                            continue;
                                        }
                                        dfR = mdlstok.PaletDetay(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text, 0);
                                        if (dfR.Basarili != true)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                        // The pallet row's quantity is converted from unit 1 into
                                        // the expected unit and written to clcMiktar. For example,
                                        // 240 in unit 1, with a target unit holding 12, would
                                        // become 20 if StokBirimHesapla divides by that unit's
                                        // factor.
                                        clcMiktar.Value = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o,
                                                            TeldaRia.Tools.getstring(dr["Stokkodu"]), 1,
                                                            TeldaRia.Tools.getdeci(dr["Miktar"]),
                                                            TeldaRia.Tools.Tamsayi(txtbirim.Tag));

                                        dfR = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.getstring(dr["Stokkodu"]));
                                        if (dfR.Basarili != true)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }

                                        // The stock card is needed for the unit-4 factor used in
                                        // the full-pallet check below.
                                        STOKLAR lanvevik = Newtonsoft.Json.JsonConvert.DeserializeObject<STOKLAR>(dfR.Sonuc);

                                        dfR = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                                        if (dfR.Basarili != true)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, dfR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }

                                        REEL_STOKLAR ParametriK = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_STOKLAR>(dfR.Sonuc);

                                        // A pallet label is accepted only for stocks set up for
                                        // pallet picking, which mirrors the refusal in the stock
                                        // and packaging paths.
                                        if (!ParametriK.PaletliToplama)
                                        {
                                            Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz. Paletli Toplama Degil.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            TxtBarkod.Text = "";
                                            TxtBarkod.Focus();
                                            return;
                                        }
                                        // When partial picking is off, the quantity editor is
                                        // locked so the converted pallet quantity cannot be
                                        // changed by hand.
                                        if (!ParametriK.ParcaliToplama)
                                        {
                                            clcMiktar.Enabled = false;
                                        }
                                        // With pallet picking on and partial picking off, the
                                        // row's quantity must equal the absolute unit-4 factor.
                                        // For example, a factor of -48 requires exactly 48 on the
                                        // pallet; 40 is rejected and clcMiktar is reset to 0.
                                        if (!ParametriK.ParcaliToplama && ParametriK.PaletliToplama)
                                        {
                                            if (Math.Abs(lanvevik.sto_birim4_katsayi) != TeldaRia.Tools.getdeci(dr["Miktar"]))
                                            {
                                                tl.MesajGoster(this.Text, "Palet Katsayisi  !" + Math.Abs(lanvevik.sto_birim4_katsayi) + "   Okutulan Palet Katsayısı Tutmuyor " + TeldaRia.Tools.getdeci(dr["Miktar"]) + " Paletli Toplamada Tam Palet Toplanabilir.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                TxtBarkod.Text = "";
                                                clcMiktar.EditValue = 0;
                                                TxtBarkod.Focus();
                                                return;
                                            }
                                        }
                                        // A pallet that passes every check opens the dump item and
                                        // moves focus to the dump label, the next step of the
                                        // pick.
                                        lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        txtDumpEtiket.Focus();
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Shown when ReadData2 does not find a usable definition for the
                            // scanned text.
                            tl.MesajGoster(this.Text, "Barkod Okutunuz..! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                // The exception handler uses the same close, disable, show, enable sequence as the
                // warnings, but shows the full exception text with an error icon.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
