/*
 * Runs a shelf put-away screen. The user picks a depot, a Kaynak and a Valtavo location and a
 * stock item or barcode, enters a quantity, and saves one record through mdl.Kaydet. Each lookup
 * field can be filled in two ways: pressing Enter checks the typed text against a model, and the
 * search button fills an F10 picker from a JSON DataTable, then replays the Enter handler on the
 * chosen value. The form's Tag, read as an integer, and the depot number parsed from TxtDepo go to
 * most model calls. lblbarkod and lblpaletbarkodu carry the scanned barcode and pallet barcode
 * from the stock handler to the save handler, and btnTemizle_Click clears them after a successful
 * save.
 */
using System;
using ReelClassLibrary.Sistem.Ortak;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaNix.ORTAK;
using DalleDex.WMS.Kartlar;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data;
using System.Windows.Forms;
using TeldaRia;
using BririLix.UserControl;
using BririLix.SharedForms;
namespace BririLix.WMS.Evraklar
{
    public partial class frm_154_RafYerlestirme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// mdl builds the put-away record in btnKaydet_Click, and tl shows the warning, error and
        /// information messages raised by the handlers below.
        /// </summary>
        ZallaNix.WMS.Evraklar.mdl_154_RafYerlestirme mdl; BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Lookup models used by the handlers: mdldepo fills the depot picker, mdllokasyon checks
        /// and searches locations and supplies the two grid reports, and mdlstok and mdlbarkod
        /// resolve stock codes, barcodes and pallets.
        /// </summary>
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;
        ZallaNix.MIKRO.MDL.MDL_LOKASYON mdllokasyon;
        ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;
        ZallaNix.MIKRO.MDL.PARTILOT_MDL mdlpartilot;
        ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL mdlbarkod;
        ZallaNix.MIKRO.MDL.LANVEVIK_DUZELTME_SEBEB_TANIMLARI_MDL mdlstokduzeltmesebebleri;
        /// <summary>
        /// p is used only in the load handler, to read the depot value stored for this screen and
        /// user.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        ReelClassLibrary.Sistem.Ortak.BAGLANTI connect;
        ZallaNix.ORTAK.ARAMA search; JalmeRia.Params.Parametre prmDepo;
        /// <summary>
        /// Every model is created here, so all handlers can assume the fields are non-null once the
        /// form is shown.
        /// </summary>
        public frm_154_RafYerlestirme()
        {
            InitializeComponent();
            // The put-away model is bound to the current session object and its session, so a save
            // runs under the logged-in user.
            mdl = new ZallaNix.WMS.Evraklar.mdl_154_RafYerlestirme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            connect = new BAGLANTI() { ConnectionString = TeldaRia.Utilities.Oturum.o.connectionstring, DataBase = TeldaRia.Utilities.Oturum.o.session.erp.erpdbname };
            search = new ZallaNix.ORTAK.ARAMA();
            mdllokasyon = new ZallaNix.MIKRO.MDL.MDL_LOKASYON();
            mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            mdlpartilot = new ZallaNix.MIKRO.MDL.PARTILOT_MDL();
            mdlbarkod = new ZallaNix.MIKRO.MDL.BARKOD_TANIMLARI_MDL();
            mdlstokduzeltmesebebleri = new ZallaNix.MIKRO.MDL.LANVEVIK_DUZELTME_SEBEB_TANIMLARI_MDL();
        }
        /// <summary>
        /// Prefills the depot when the form opens; the user can still replace it through the depot
        /// picker.
        /// </summary>
        private void frm_154_RafYerlestirme_Load(object sender, EventArgs e)
        {
            // The form's Tag, read as an integer, identifies the screen and the session user id
            // picks the user's setting; whatever sonuc holds, converted to a string, becomes the
            // starting depot text.
            prmDepo = p.ParametreOku(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Parametre1001);
            TxtDepo.Text = TeldaRia.Tools.getstring(prmDepo.sonuc);
        }
        /// <summary>
        /// Intercepts Escape before the focused control sees it and asks for confirmation, with No
        /// as the default button so an accidental Enter keeps the form open.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult result = XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Returning false on No leaves the key unhandled; returning true after Close marks
                // Escape as consumed.
                if (result == DialogResult.No) return false;
                else this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Enter on the source location checks the text against the current depot and, on success,
        /// moves focus on to the Valtavo location.
        /// </summary>
        private void TxtKaynakLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // An empty field does nothing, so Enter on a blank box neither queries the
                    // model nor moves focus.
                    if (!string.IsNullOrEmpty(TxtKaynakLokasyon.Text))
                    {
                        TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                        // TxtDepo is converted with Tools.Tamsayi on every call, so whatever the
                        // depot box holds at that moment is the depot that is searched.
                        RtnStr = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtKaynakLokasyon.Text, Tools.Tamsayi(TxtDepo.Text));
                        if (!RtnStr.Basarili)
                        {
                            // Loading is closed and the form disabled while the message shows, so
                            // no other input reaches the form until the user dismisses it.
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        // The model returns a JSON list; only its first entry is used, and its
                        // ls_lokasyon replaces the typed text, so a matching input is rewritten to
                        // the stored spelling.
                        List<REEL_LOKASYON> Lstlokasyon = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(RtnStr.Sonuc);
                        foreach (REEL_LOKASYON _Lokasyon in Lstlokasyon)
                        {
                            TxtKaynakLokasyon.Text = _Lokasyon.ls_lokasyon;
                            break;
                        }

                        // Focus moves even if the list is empty; in that case the typed text stays
                        // as it was.
                        TxtValtavoLokasyon.Focus();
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
        /// Same check as the source location, but for the Valtavo location; on success focus moves
        /// on to the stock field.
        /// </summary>
        private void TxtValtavoLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtValtavoLokasyon.Text))
                    {
                        TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                        RtnStr = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtValtavoLokasyon.Text, Tools.Tamsayi(TxtDepo.Text));
                        if (!RtnStr.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        List<REEL_LOKASYON> Lstlokasyon = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(RtnStr.Sonuc);
                        foreach (REEL_LOKASYON _Lokasyon in Lstlokasyon)
                        {
                            TxtValtavoLokasyon.Text = _Lokasyon.ls_lokasyon;
                            break;
                        }

                        txtStokkodu.Focus();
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
        /// Opens a picker of the locations in the current depot for this screen, and writes the
        /// first column of the chosen row into the source field.
        /// </summary>
        private void TxtKaynakLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                RtnStr = mdllokasyon.LokasyonArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(TxtDepo.Text));
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                // The picker is sized and placed from this form's Size and Location, so it opens
                // over the form.
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                // The loading indicator is closed before ShowDialog, so it does not sit above the
                // modal picker.
                Loading.Close();
                __f10.ShowDialog();
                if (__f10.selected)
                {
                    TxtKaynakLokasyon.Text = TeldaRia.Tools.getstring(__f10.GetValue(0));
                    // Replays the Enter handler with a made-up Return key, so a picked value goes
                    // through the same ReadData check and focus move as a typed one.
                    TxtKaynakLokasyon_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                // The picker is disposed only on this normal path, after its selection has been
                // read.
                __f10.Dispose();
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
        /// Valtavo counterpart of the source picker: it runs the same search, then replays the
        /// Valtavo Enter handler.
        /// </summary>
        private void TxtValtavoLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                RtnStr = mdllokasyon.LokasyonArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(TxtDepo.Text));
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
                if (__f10.selected)
                {
                    TxtValtavoLokasyon.Text = TeldaRia.Tools.getstring(__f10.GetValue(0));
                    TxtValtavoLokasyon_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                __f10.Dispose();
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
        /// Searches stock codes using the current text of the stock field as the filter, and passes
        /// 0 as the last argument.
        /// </summary>
        private void txtStokkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                RtnStr = mdlstok.StokKoduArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokkodu.Text, 0);
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;

                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
                if (__f10.selected)
                {
                    txtStokkodu.Text = TeldaRia.Tools.getstring(__f10.GetValue(0));
                    // The chosen code goes through the full barcode and stock resolution in
                    // txtStokkodu_KeyDown, not just a name fill.
                    txtStokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                __f10.Dispose();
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
        /// Resolves what was typed or scanned into the stock field. The input is first tried as a
        /// barcode. A pallet barcode leads to a pallet content picker and a direct save. Any other
        /// barcode fills the stock code, name, colour and size. Input that is not a barcode is read
        /// as a plain stock code.
        /// </summary>
        private void txtStokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The text is trimmed only for this emptiness check; the untrimmed text is
                    // what goes to the models.
                    if (!string.IsNullOrEmpty(txtStokkodu.Text.Trim()))
                    {
                        TeldaRia.DefaultReturn BarkodRead = new TeldaRia.DefaultReturn();
                        BarkodRead = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, txtStokkodu.Text);
                        if (BarkodRead.Basarili)
                        {
                            // The raw scanned text is kept in lblbarkod before the field is
                            // rewritten below, so btnKaydet_Click sends the scanned barcode as
                            // Barkod and the resolved stock code as Stokkodu.
                            lblbarkod.Text = txtStokkodu.Text;
                            WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI _Barkod = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI>(BarkodRead.Sonuc);
                            // Every barcode, pallet or not, must pass the pallet barcode check
                            // before anything else is filled in; on failure the handler stops
                            // after lblbarkod has already been set.
                            BarkodRead = mdlbarkod.PaletBarkodKontrol(TeldaRia.Utilities.Oturum.o, txtStokkodu.Text);
                            if (!BarkodRead.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, BarkodRead.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;

                                return;
                            }
                            // The barcode's bar_baglantitipi picks the path: the Palet type goes
                            // to the pallet lookup here, and every other type goes to the stock
                            // lookup in the else branch.
                            if (_Barkod.bar_baglantitipi == (int)TeldaRia.enumarations.Bar_BaglantiTipi.Palet)
                            {
                                BarkodRead = mdlstok.PaletBarkoduReadData(TeldaRia.Utilities.Oturum.o, txtStokkodu.Text);
                                // If the pallet barcode itself cannot be read, this block is
                                // skipped and the handler ends with no message and no field
                                // changes beyond lblbarkod.
                                if (BarkodRead.Basarili)
                                {
                                    // Pallet contents are read for the current depot; a failed
                                    // call shows its Sonuc and stops.
                                    BarkodRead = mdlstok.PaletDetay(TeldaRia.Utilities.Oturum.o, txtStokkodu.Text, Tools.Tamsayi(TxtDepo.Text));
                                    if (!BarkodRead.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, BarkodRead.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(BarkodRead.Sonuc);
                                    if (_Tablo.Rows.Count > 0)
                                    {
                                        UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                                        Loading.Close();
                                        __f10.ShowDialog();
                                        // Picking a row saves at once: the pallet barcode goes
                                        // into lblpaletbarkodu, the quantity is forced to 1 and
                                        // btnKaydet_Click runs, which checks the other fields and
                                        // clears the form on success.
                                        if (__f10.selected)
                                        {
                                            lblpaletbarkodu.Text = txtStokkodu.Text;
                                            clcMiktar.Value = 1;
                                            btnKaydet_Click(null, null);
                                        }
                                        __f10.Dispose();
                                        // Returns whether or not a row was picked, so the pallet
                                        // path never reaches the stock field updates below.
                                        return;
                                    }
                                    else
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, "Palet İçerigideki Stokkodu - Barkod , Birim Uyumsuz ! Kontrol Ediniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Non-pallet barcodes are resolved through the stock code stored
                                // on the barcode, not through the scanned text.
                                BarkodRead = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, _Barkod.bar_stokkodu);
                                if (!BarkodRead.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, BarkodRead.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;

                                    return;
                                }
                                WelmeVia.MIKRO.Ortak.STOKLAR _Stok = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(BarkodRead.Sonuc);
                                // The colour and size row is shown if either flag is set on the
                                // stock, and hidden otherwise.
                                if (_Stok.sto_bedenli_takip || _Stok.sto_renkDetayli)
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }

                                // Colour and size text come from the stock's codes combined with
                                // the barcode's pointers, and the raw pointers are kept in the
                                // editors' Tag for later use; btnTemizle_Click resets them to 0.
                                txtRenk.Text = mdlstok.StokRenk(TeldaRia.Utilities.Oturum.o, _Stok.sto_renk_kodu, _Barkod.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(TeldaRia.Utilities.Oturum.o, _Stok.sto_beden_kodu, _Barkod.bar_bedenpntr);
                                txtRenk.Tag = _Barkod.bar_renkpntr;
                                txtBeden.Tag = _Barkod.bar_bedenpntr;
                                // Only the StokKodu, StokPrice and Koli types change fields here;
                                // for any other type the code and name fields keep their current
                                // text.
                                switch (_Barkod.bar_baglantitipi)
                                {
                                    case (int)TeldaRia.enumarations.Bar_BaglantiTipi.StokKodu:
                                        txtStokkodu.Text = txtStokkodu.Text = _Stok.sto_kod; txtStokAdi.Text = _Stok.sto_isim;
                                        break;
                                    case (int)TeldaRia.enumarations.Bar_BaglantiTipi.StokPrice:
                                    case (int)TeldaRia.enumarations.Bar_BaglantiTipi.Koli:
                                        // A StokPrice or Koli barcode with a non-empty serial or
                                        // bag code is treated as one unit: the quantity is set to
                                        // 1 and focus jumps to the save button.
                                        txtStokkodu.Text = txtStokkodu.Text = _Barkod.bar_stokkodu; txtStokAdi.Text = _Stok.sto_isim;
                                        if (_Barkod.bar_serino_veya_bagkodu != "")
                                        {
                                            clcMiktar.Value = 1;
                                            btnKaydet.Focus();
                                        }
                                        break;
                                    case (int)TeldaRia.enumarations.Bar_BaglantiTipi.Palet: break;
                                }
                            }
                        }
                        else
                        {
                            // Input that is not a known barcode is read as a stock code directly.
                            // This path fills only the name and leaves lblbarkod as it is, and
                            // btnKaydet_Click will not save while lblbarkod is empty.
                            BarkodRead = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, txtStokkodu.Text);
                            if (!BarkodRead.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, BarkodRead.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;

                                return;
                            }
                            WelmeVia.MIKRO.Ortak.STOKLAR _Stok = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(BarkodRead.Sonuc);
                            txtStokAdi.Text = _Stok.sto_isim;
                            txtStokAdi.Focus();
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
        /// Searches stocks by name using the current name text as the filter; the first column of
        /// the chosen row is written into the stock code field, not the name field, and the stock
        /// Enter handler then resolves it.
        /// </summary>
        private void txtStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                RtnStr = mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokAdi.Text, 0);
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;

                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
                if (__f10.selected)
                {
                    txtStokkodu.Text = TeldaRia.Tools.getstring(__f10.GetValue(0));
                    txtStokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                __f10.Dispose();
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
        /// Resets every entry field except the depot, so a run of put-aways in the same depot needs
        /// no new depot choice; it is also called after each successful save.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TxtKaynakLokasyon.Text = string.Empty;
            TxtValtavoLokasyon.Text = string.Empty;
            txtStokkodu.Text = string.Empty;
            lblbarkod.Text = string.Empty;
            lblpaletbarkodu.Text = string.Empty;
            txtStokAdi.Text = string.Empty;
            // A zero quantity means the next save is refused until a new quantity is entered or
            // set by a barcode path.
            clcMiktar.Value = 0;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtRenk.Tag = 0;
            txtBeden.Tag = 0;
            // Focus returns to the source location, the first field of the entry order.
            TxtKaynakLokasyon.Focus();
        }

        /// <summary>
        /// Checks the fields in screen order, then sends one put-away record. Each failed check
        /// closes the loading indicator, shows a warning and focuses the field at fault. It is
        /// called both by the button, with a null sender, and by the pallet path of
        /// txtStokkodu_KeyDown.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading indicator is shown first, so each exit path below closes it,
                // including the validation returns.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                ZallaNix.WMS.Evraklar.mdl_154_RafYerlestirme.Evrak _Evrak = new ZallaNix.WMS.Evraklar.mdl_154_RafYerlestirme.Evrak();
                if (TxtDepo.Text.Trim() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Depo Seciniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtDepo.Focus();
                    return;
                }
                if (TxtKaynakLokasyon.Text.Trim() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Kaynak  Lokasyon  Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtKaynakLokasyon.Focus();
                    return;
                }
                if (TxtValtavoLokasyon.Text.Trim() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Valtavo Lokasyon Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtValtavoLokasyon.Focus();
                    return;
                }
                if (txtStokkodu.Text.Trim() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "StokKodu  Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtStokkodu.Focus();
                    return;
                }
                // Zero and negative quantities are refused; for example a value of 0 left by
                // btnTemizle_Click stops here and focuses the quantity box.
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Raf Miktarı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                // The barcode check comes after the quantity check, so a stock code typed without
                // a scan passes the earlier checks and stops here.
                if (lblbarkod.Text.Trim() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "BARKOD Okutunuz Zorunlu !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtStokkodu.Focus();
                    return;
                }
                // Text values are trimmed before they go into the record, so " A-01 " typed in the
                // source field is sent as "A-01".
                _Evrak.Depo = Tools.Tamsayi(TxtDepo.Text);
                _Evrak.Kaynak = TxtKaynakLokasyon.Text.Trim();
                _Evrak.Valtavo = TxtValtavoLokasyon.Text.Trim();
                _Evrak.Stokkodu = txtStokkodu.Text.Trim();
                // The quantity is sent exactly as held by the calc edit, with no rounding.
                _Evrak.Miktar = clcMiktar.Value;
                _Evrak.Barkod = lblbarkod.Text.Trim();
                // lblpaletbarkodu is empty unless the pallet path set it, so an ordinary barcode
                // save sends an empty pallet barcode.
                _Evrak.PaletBarkodu = lblpaletbarkodu.Text.Trim();
                // Serino and KutuBarkodu are always sent empty from this screen.
                _Evrak.Serino = "";
                _Evrak.KutuBarkodu = "";
                // A failed save shows the model's Sonuc and leaves every field filled, so the user
                // can correct them and try again.
                TeldaRia.DefaultReturn _Kaydet = mdl.Kaydet(_Evrak);
                if (!_Kaydet.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, _Kaydet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing happens only after the success message is dismissed.
                btnTemizle_Click(null, null);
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
        /// Shows the movement report for the current depot, source location and stock code in an
        /// F10 grid for viewing; any selection made there is not read.
        /// </summary>
        private void btnHareketler_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The stock code is passed untrimmed and may be empty, so what the report covers
                // depends on how the model treats an empty value.
                TeldaRia.DefaultReturn RtnStr = mdllokasyon.DetayHareketler(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(TxtDepo.Text), TeldaRia.Tools.getstring(TxtKaynakLokasyon.Text), txtStokkodu.Text);
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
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
        /// Same inputs as the movements report, but fetches the status report from DurumDetay.
        /// </summary>
        private void btnDetay_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = mdllokasyon.DurumDetay(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(TxtDepo.Text), TeldaRia.Tools.getstring(TxtKaynakLokasyon.Text), txtStokkodu.Text);
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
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
        /// Lets the user replace the preset depot with one chosen from the depot list for this
        /// screen.
        /// </summary>
        private void TxtDepo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn RtnStr = new TeldaRia.DefaultReturn();
                RtnStr = mdldepo.DepoArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!RtnStr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, RtnStr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable _Tablo = JsonConvert.DeserializeObject<DataTable>(RtnStr.Sonuc);
                UserControl.F10 __f10 = new UserControl.F10(_Tablo, Size, Location);
                Loading.Close();
                __f10.ShowDialog();
                if (__f10.selected)
                {
                    // The first column of the chosen row becomes the depot text, which the other
                    // handlers later convert to an integer with Tools.Tamsayi.
                    TxtDepo.Text = TeldaRia.Tools.getstring(__f10.GetValue(0));
                }
                __f10.Dispose();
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
