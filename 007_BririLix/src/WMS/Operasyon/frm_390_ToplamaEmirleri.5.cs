/*
 * Partial form logic for the picking-order screen: it validates scanned basket, location,
 * source-pallet and dump-label barcodes, lets the user skip stock lines, and prints picking
 * labels. Each check calls a model object that returns a DefaultReturn; Basarili decides the path,
 * and Sonuc holds JSON on success or the text shown to the user on failure. Scans move the user
 * forward by focus: location, then barcode, then source pallet, then dump label, then either
 * amount entry or btnEkle_Click. The dstoplama list, siradakistok and btnEkle_Click are shared
 * with the other parts of this class.
 */
#region Kütüphaneler
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using WelmeVia;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using ZallaNix;
using ZallaNix.MIKRO;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using DalleDex;
using DalleDex.StokYonetimi;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BririLix.SharedForms;
using BririLix.UserControl;
using Tools = TeldaRia.Tools;

#endregion

namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        #region Kontroller
        /// <summary>
        /// Pressing Enter in the amount editor submits the line through btnEkle_Click, so keyboard
        /// and scanner users never need to click the add button.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender and event args are passed as null, so the add handler is reached here
                // without a real control event.
                btnEkle_Click(null, null);
            }
        }
        #endregion

        #region Butonlar

        /// <summary>
        /// Flags every dstoplama row of the current stock that still has quantity left as skipped,
        /// then calls siradakistok. Unlike btnStokAtla_Click, it neither refreshes the grid nor
        /// clears the entry fields.
        /// </summary>
        private void btnAtla_Click(object sender, EventArgs e)
        {
            // The ordering by ToplamaNo does not change which rows get flagged. Every row with
            // kalan above zero and a matching stokkodu is marked, whatever its position.
            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if ((item.kalan > 0 && item.stokkodu == txtStok.Text))
                {
                    item.atlandi = true;
                }
            }
            // siradakistok runs only after all matching rows carry atlandi, so it sees the whole
            // skip at once.
            siradakistok();
        }

        /// <summary>
        /// Resets the entry fields for a new scan and returns focus to the barcode box. Source
        /// pallet, dump label, unit, location, barcode and remaining-pool text are emptied, and the
        /// amount is set to 0 and made editable again.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TxtKaynakPalet.Text = string.Empty;
            txtDumpEtiket.Text = string.Empty;
            txtbirim.Text = string.Empty;
            // The unit's Tag is reset to 0 as well as its text, so no unit value from the previous
            // line is left behind.
            txtbirim.Tag = 0;
            TxtLokasyon.Text = string.Empty;
            TxtBarkod.Text = string.Empty;
            lblKalanHavuz.Text = string.Empty;
            clcMiktar.Value = 0;
            clcMiktar.Enabled = true;
            // The dump-label and source-pallet layout items are hidden again. They stay hidden
            // until other code in this class shows them.
            lytDump.Visibility = LayoutVisibility.Never;
            lytKaynakPalet.Visibility = LayoutVisibility.Never;
            TxtBarkod.Select();
        }

        /// <summary>
        /// Loads the product list for the current stock code and depot number through mdl.Urunler
        /// and passes the table to F10. The result of the dialog is not read here.
        /// </summary>
        private void btnYeniSepet_Click(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // lbldepo holds the depot as text and is converted with Tools.Tamsayi before the
                // call.
                DefaultReturn returnval = mdl.Urunler(txtStok.Text, Tools.Tamsayi(lbldepo.Text));



                // On a failed call the loading indicator is closed first, and the form is disabled
                // around the MesajGoster call and enabled afterwards. Every handler below uses
                // this same pattern.
                if (!returnval.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Sonuc is JSON that Json.NET turns into a DataTable. The form's own Size and
                // Location are passed along with it.
                var dt = JsonConvert.DeserializeObject<DataTable>(returnval.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion

        #region Olaylar
        /// <summary>
        /// When focus leaves the basket box, it builds an Evrak from the header and entry fields
        /// and checks it with mdl.SepetKontrol. If a picking-area code is entered, it then checks
        /// that the code is a picking point.
        /// </summary>
        private void TxtSepet_Leave(object sender, EventArgs e)
        {
            try
            {
                // txtAciklama.Tag must be set before this runs, since ToString is called on it. A
                // null Tag ends up in the catch block below.
                mdl_390_ToplamaEmirleri.Evrak frm = new mdl_390_ToplamaEmirleri.Evrak()
                {
                    Seri = TxtSeri.Text,
                    Carikod = txtAciklama.Tag.ToString(),
                    Depo = Tools.Tamsayi(lbldepo.Text),
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtToplamaAlani.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString()
                };

                // SepetKontrol runs even when the picking-area box is empty. Only the location
                // lookup below depends on that text.
                var returnval = mdl.SepetKontrol(frm);
                if (!returnval.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // An empty picking-area box skips the location lookup, so leaving the box blank
                // produces no further warning.
                if (!string.IsNullOrEmpty(TxtToplamaAlani.Text))
                {
                    returnval = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtToplamaAlani.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!returnval.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    var lok = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(returnval.Sonuc);
                    // Only the first location record is examined, because both branches leave the
                    // loop. If it is a picking point, its ls_lokasyon replaces the typed text and
                    // focus moves on; otherwise the "TOPLAMA Barkodu Okutunuz" warning is shown.
                    // An empty list changes nothing.
                    foreach (var item in lok)
                    {
                        if (item.ls_toplamaNoktasi)
                        {
                            TxtToplamaAlani.Text = item.ls_lokasyon;
                            TxtLokasyon.Focus();
                            break;

                        }
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, "TOPLAMA Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Validates the scanned source location against both the location card and the stock card
        /// of the current item. Focus then moves to the barcode box.
        /// </summary>
        private void TxtLokasyon_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                {
                    // The location is looked up by its text within the depot taken from lbldepo.
                    // An empty location box skips the whole check.
                    DefaultReturn returnval = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!returnval.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    var lok = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(returnval.Sonuc);

                    // The stock card is read because its PaletliToplama flag decides whether a
                    // non-picking-point location is accepted.
                    returnval = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                    if (!returnval.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var LANVEVIK = JsonConvert.DeserializeObject<REEL_STOKLAR>(returnval.Sonuc);

                    // As in the basket check, only the first location record matters. The loop
                    // either returns or breaks on its first pass.
                    foreach (var item in lok)
                    {
                        // A location is rejected only when it is not a picking point and the stock
                        // is not picked by pallet. For example, a picking-point location passes
                        // for any stock, and a normal location passes when PaletliToplama is true.
                        if (!item.ls_toplamaNoktasi && !LANVEVIK.PaletliToplama)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, "Lokasyonda TOPLAMA Barkodu Okutulamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        // The scanned text is replaced by the stored ls_lokasyon, so the field
                        // holds the code as the location card has it.
                        TxtLokasyon.Text = item.ls_lokasyon;
                        break;
                    }
                    // Focus also moves on when the lookup returns no records, because the loop
                    // body is the only place that rejects.
                    TxtBarkod.Focus();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens a list of pending picking orders from mdl.Toplanacaklar(0) in F10. When
        /// frm.selected is true after the dialog closes, the values at GetValue indexes 0 to 3 fill
        /// the tracking number, series, description and depot fields.
        /// </summary>
        private void TxtSeri_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn returnval = mdl.Toplanacaklar(0);
                if (!returnval.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(returnval.Sonuc);
                var frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                // Nothing in the header changes unless frm.selected is true, so closing the dialog
                // without a choice keeps the current order.
                if (frm.selected)
                {
                    txtTakipNo.Text = Tools.getstring(frm.GetValue(0));
                    TxtSeri.Text = Tools.getstring(frm.GetValue(1));
                    txtAciklama.Text = Tools.getstring(frm.GetValue(2));
                    lbldepo.Text = Tools.getstring(frm.GetValue(3));
                }
                // The dialog is disposed whether or not a selection was made.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Marks the current stock as skipped in the same way as btnAtla_Click, then also refreshes
        /// the grid and clears the entry fields before siradakistok picks the next line.
        /// </summary>
        private void btnStokAtla_Click(object sender, EventArgs e)
        {
            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if ((item.kalan > 0 && item.stokkodu == txtStok.Text))
                {
                    item.atlandi = true;
                }
            }
            // The grid is refreshed because changing atlandi on the list items does not redraw
            // gridControlToplama.
            gridControlToplama.RefreshDataSource();
            btnTemizle_Click(null, null);
            siradakistok();
        }

        /// <summary>
        /// On Enter, validates the source-pallet barcode for a pallet-breaking pick. It must be a
        /// PALET barcode holding the current stock, lie in HAVUZ when the picking type is "1", not
        /// be in SVK, and pass mdl.PaletBozKontrol. Focus then moves to the dump label.
        /// </summary>
        private void TxtKaynakPalet_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtKaynakPalet.Text))
                    {
                        // Any text containing "TPL" is refused before a lookup, and focus goes
                        // back to the item barcode box.
                        if (TxtKaynakPalet.Text.Contains("TPL"))
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            TxtBarkod.Focus();
                            return;
                        }
                        // A failed ReadData2 lookup leads to the "Barkod Okutunuz" branch at the
                        // bottom.
                        DefaultReturn returnval = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, TxtKaynakPalet.Text);
                        if (returnval.Basarili)
                        {

                            var barkod = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(returnval.Sonuc);
                            var ilgilibarkod = (TeldaRia.enumarations.Bar_BaglantiTipi)barkod.bar_baglantitipi;
                            // bar_baglantitipi is cast to the Bar_BaglantiTipi enum. Any type
                            // other than PALET is reported as an invalid barcode, and the pallet
                            // field is cleared.
                            if (ilgilibarkod == enumarations.Bar_BaglantiTipi.PALET)
                            {

                                // PaletDetay returns the pallet contents as a table with Lokasyon,
                                // Stokkodu and Miktar columns. An empty table ends the handler
                                // with no message and no focus change.
                                returnval = mdlstok.PaletDetay(TeldaRia.Utilities.Oturum.o, TxtKaynakPalet.Text, 0);
                                if (!returnval.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                var dt = JsonConvert.DeserializeObject<DataTable>(returnval.Sonuc);
                                if (dt.Rows.Count > 0)
                                {
                                    var kaynakpalet = TxtKaynakPalet.Text;
                                    bool StokVar = false;
                                    // Each row is scanned. A row outside HAVUZ stops the whole
                                    // check when the picking type is "1", and a row of the current
                                    // stock with Miktar above 0 copies its Lokasyon into
                                    // TxtLokasyon. If several rows match, the last one sets the
                                    // location.
                                    foreach (DataRow drr in dt.Rows)
                                    {
                                        // For picking type "1", a single row outside HAVUZ rejects
                                        // the pallet, even if that row holds a different stock.
                                        if (Tools.getstring(drr["Lokasyon"]) != "HAVUZ" && lblToplamaTipi.Text.ToString() == "1")
                                        {
                                            Enabled = false;
                                            tl.MesajGoster(this.Text, "HAVUZDA OLMAYAN PALET BARKODD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            TxtKaynakPalet.Text = "";
                                            return;
                                        }
                                        if (txtStok.Text == Tools.getstring(drr["Stokkodu"]))
                                        {
                                            if (Tools.getdeci(drr["Miktar"]) > 0)
                                            {
                                                StokVar = true;
                                                TxtLokasyon.Text = Tools.getstring(drr["Lokasyon"]);
                                            }
                                        }
                                    }
                                    // A missing stock only raises a warning; the handler does not
                                    // return here. The checks below then use whatever TxtLokasyon
                                    // already held.
                                    if (!StokVar)
                                    {
                                        tl.MesajGoster(this.Text, "Palet İçerinde Bu Stok Mevcut Değil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // The HAVUZ rule is applied again to the location taken from
                                    // the matching row. For example, a row with Lokasyon "HAVUZ",
                                    // Stokkodu equal to txtStok and Miktar 5 passes this check and
                                    // the SVK check, and goes on to PaletBozKontrol.
                                    if (TxtLokasyon.Text != "HAVUZ" && lblToplamaTipi.Text.ToString() == "1")
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, "HAVUZDA OLMAYAN PALET BARKODD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtKaynakPalet.Text = "";
                                        TxtKaynakPalet.Focus();
                                        return;
                                    }

                                    if (TxtLokasyon.Text == "SVK")
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, "SVK OLAN BARKOD BOZULAMAZ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        TxtKaynakPalet.Text = "";
                                        TxtKaynakPalet.Focus();
                                        return;
                                    }
                                    // The pallet text saved before the loop is sent with the
                                    // resolved location. Only when this check succeeds does focus
                                    // move to the dump label.
                                    returnval = mdl.PaletBozKontrol(kaynakpalet, TxtLokasyon.Text);
                                    if (!returnval.Basarili)
                                    {
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    else
                                    {
                                        txtDumpEtiket.Focus();
                                    }

                                }
                            }
                            else
                            {

                                SharedForms.Loading.Close();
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
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, validates the dump label, which must also be a PALET barcode. It is checked
        /// with mdl.DumpEtiketKontrol, and then the stock card decides whether the line is added at
        /// once or the amount must be entered.
        /// </summary>
        private void txtDumpEtiket_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtDumpEtiket.Text))
                    {
                        // A failed lookup shows "Barkod Okutunuz" and leaves the field as it is. A
                        // non-PALET barcode clears the field and returns focus to it.
                        DefaultReturn returnval = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, txtDumpEtiket.Text);
                        if (returnval.Basarili)
                        {
                            var barkod = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(returnval.Sonuc);
                            var ilgilibarkod = (TeldaRia.enumarations.Bar_BaglantiTipi)barkod.bar_baglantitipi;
                            if (ilgilibarkod == enumarations.Bar_BaglantiTipi.PALET)
                            {

                                // The check receives the dump label, the tracking number, the
                                // source pallet, the item barcode and the stock code. All of them
                                // must already be filled by the earlier scans.
                                returnval = mdl.DumpEtiketKontrol(txtDumpEtiket.Text, Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                                if (!returnval.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }

                                returnval = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                                if (!returnval.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                var LANVEVIK = JsonConvert.DeserializeObject<REEL_STOKLAR>(returnval.Sonuc);

                                // Stock picked by whole pallet and not in parts is added at once
                                // through btnEkle_Click, with no amount entry. Every other
                                // combination of the two flags moves focus to the amount editor.
                                if (LANVEVIK.PaletliToplama && !LANVEVIK.ParcaliToplama)
                                {
                                    btnEkle_Click(null, null);
                                }
                                else
                                {
                                    clcMiktar.Focus();
                                }
                            }
                            else
                            {

                                SharedForms.Loading.Close();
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
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Gives the input box opened by btnToplamaEtiketBas_Click this form's icon. It is attached
        /// through the args' Showing event.
        /// </summary>
        void Args_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
        {
            e.Form.Icon = this.Icon;
        }

        /// <summary>
        /// Asks for a label count, accepts 1 to 10, and for each label fetches label data from
        /// mdl375, loads the print profile for _menuNo and printname, and prints it through
        /// PrintFunctions.FormYazdir.
        /// </summary>
        private void btnToplamaEtiketBas_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading indicator is shown before the input box appears, and each exit path
                // below closes it.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Etiket Sayısı";
                args.DefaultButtonIndex = 0;
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Args_Showing);
                SpinEdit edit = new SpinEdit();
                args.Editor = edit;
                args.DefaultResponse = 1;
                // The box uses a SpinEdit with a default of 1 and the first button as default.
                var result = XtraInputBox.Show(args);
                // A null result means no value came back, and the handler ends quietly.
                if (result == null)
                {
                    SharedForms.Loading.Close();
                    return;
                }
                // The result is converted with Tools.Tamsayi, and values above 10 or below 1 are
                // refused. For example, 12 is rejected with "Maximum 10 Adet", while 3 passes on
                // to the loop.
                if (Tools.Tamsayi(Tools.Tamsayi(result)) > 10)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Maximum 10 Adet ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (Tools.Tamsayi(Tools.Tamsayi(result)) < 1)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Minimum 1 Adet ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (Tools.Tamsayi(Tools.Tamsayi(result)) > 0)
                {
                    // Each pass requests and prints one label, so a count of 3 makes three
                    // TopluEtiketBas calls, each with a count of 1.
                    for (int i = 0; i < Tools.Tamsayi(Tools.Tamsayi(result)); i++)
                    {
                        try
                        {
                            // The Sonuc of TopluEtiketBas is passed as a string to EtiketYazdir.
                            // Any failure here or in EtiketYazdir returns from the whole handler,
                            // so no further labels are printed.
                            DefaultReturn returnval = mdl375.TopluEtiketBas(1, Tools.Tamsayi(txtTakipNo.Text));
                            if (!returnval.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                            returnval = mdl375.EtiketYazdir(Tools.getstring(returnval.Sonuc));
                            if (!returnval.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, returnval.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            else
                            {
                                // The loading indicator is closed once the first label's data
                                // arrives, so later labels run without it.
                                SharedForms.Loading.Close();
                                // The print data comes back as JSON for a whole DataSet, which
                                // FormYazdir receives together with the profile.
                                var dtPrint = JsonConvert.DeserializeObject<DataSet>(returnval.Sonuc);
                                // The print profile is loaded again on every pass, using the menu
                                // number and printer name fields of this form.
                                returnval = _mdlprint.PrintProfile(_menuNo, printname);
                                if (!returnval.Basarili)
                                {
                                    this.tl.ShowWarningMessage(this, this.Text, returnval.Sonuc);
                                    return;
                                }
                                var Profile = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(returnval.Sonuc);
                                var pf = new Sistem.PrintOptions.PrintFunctions();
                                returnval = pf.FormYazdir(TeldaRia.Utilities.Oturum.o, Profile, dtPrint, this, 1);
                            }

                        }
                        catch (Exception ex)
                        {
                            // An exception inside one pass shows its text and lets the loop go on
                            // with the next label. Exceptions outside the loop reach the outer
                            // catch, which shows nothing.
                            Enabled = true;
                            SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }



                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Typed keys other than digits and control keys such as Backspace are dropped. A decimal
        /// separator or minus sign cannot be typed into the amount, so keyboard entry gives whole
        /// non-negative values.
        /// </summary>
        private void clcMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the components container when called with disposing set to true, then lets the
        /// base form release its own resources.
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
