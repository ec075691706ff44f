/*
 * Drives the header and lookup fields of an order document form. Each search button sends a query
 * with the session, shows a loading indicator, and turns the JSON reply into a DataTable. The user
 * picks a row in an F10 dialog, and the first column of that row goes into a code box. The code
 * box's KeyDown handler is then called with a made-up Enter key, so searching by button and typing
 * a code both resolve the code the same way. The Load handler sets up the vade and döviz controls,
 * clears the form and loads attachment types. It then fills an existing record through Yerlestir
 * and decides which fields stay editable. The small PreviewKeyDown and KeyDown handlers set the
 * order focus moves in with Enter and Tab.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using static ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Frames;
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_107_osrsiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sends the typed project name text to the project search and lets the user pick a row.
        /// The picked code goes through txtprojekodu_KeyDown as if Enter had been pressed there.
        /// </summary>
        private void txtprojeismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Each exit path below closes the indicator: the failure branch, the normal path
                // just before the dialog opens, and the catch block.
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdlproje.Arama(Utilities.Oturum.o, txtprojeismi.Text);
                // On failure Sonuc holds the message text shown to the user. On success it holds
                // the JSON rows turned into a table below.
                if (!r.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the modal message is open and enabled again after
                    // it closes. Every error branch in this file repeats this pattern.
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                // The dialog receives this form's size and location along with the rows.
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                // When the dialog closes with no choice, no field changes; the dialog is still
                // disposed and the form enabled again.
                if (f.selected)
                {
                    // GetValue(0) reads the first column of the chosen row; Tools.getstring turns
                    // it into text for the code box.
                    txtprojekodu.Text = Tools.getstring(f.GetValue(0));
                    // The handler is called with a null sender, so KeyDown handlers reached this
                    // way must not use sender.
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // Values are read from the dialog before it is disposed.
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {

                // Close is called even when the indicator was already closed before the exception.
                // The message shows ex.ToString(), so the user sees the full exception text
                // including the stack trace.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus the character with code 8,
        /// by leaving Handled false; any other key press is dropped. char.IsNumber also accepts
        /// Unicode numeric characters beyond 0–9, such as superscript digits.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Works like the project search. The search here also receives Tag converted with
        /// Tools.Tamsayi along with the typed name.
        /// </summary>
        private void txtsrmismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdlsrm.SrmAdiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtsrmismi.Text);
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtsrmkodu.Text = Tools.getstring(f.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
                // Focus moves to txtdepono after the dialog closes, whether or not a row was
                // picked. It does not move on the failure or exception paths.
                txtdepono.Focus();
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
        /// The depot number box uses the same digit filter, so typed input reaching Tools.Tamsayi
        /// in txtdepono_KeyDown holds only characters SadeceRakam allowed.
        /// </summary>
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// The depot search sends no typed text, only Tag converted to an integer, so the dialog
        /// lists whatever DepoArama returns for that value.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    // The picked number is resolved to a name through txtdepono_KeyDown. On
                    // success that handler also moves focus to txtSaticiBelgeNo.
                    txtdepono.Text = Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
                txtSaticiBelgeNo.Focus();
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
        /// Acts only on Enter. An empty box does no lookup and sends focus to txtdepoismi, so the
        /// user can search by name instead.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!(string.IsNullOrEmpty(txtdepono.Text)))
                    {
                        var r = mdldepo.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));

                        if (!r.Basarili)
                        {
                            // This handler never shows the loading indicator. The Close call
                            // covers the case where it is reached while an indicator is still
                            // open.
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            // On failure the name box keeps its previous text and focus returns to
                            // the number box so the number can be corrected.
                            txtdepono.Focus();
                            return;
                        }
                        txtdepoismi.Text = r.Sonuc;
                        txtSaticiBelgeNo.Focus();
                    }
                    else
                    {
                        txtdepoismi.Focus();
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
        }

        /// <summary>
        /// Same depot search as the number box button, but the form is not disabled around the
        /// dialog and focus is not moved afterwards. The typed name is not passed to the search.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtdepono.Text = Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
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
        /// Startup order matters. The vade and döviz controls are set up with today's date and Tag
        /// first. Their ODP_KeyDown events are hooked, and EvrakTemizle and SetParameters run
        /// before any record is read, so Yerlestir overwrites a cleared form.
        /// </summary>
        private void frm_107_osrsiparis_Load(object sender, EventArgs e)
        {
            UCSaticiVade.Init(this, DateTime.Now.Date, Tools.Tamsayi(Tag));
            UCSaticiVade.ODP_KeyDown += UCSaticiVade_ODP_KeyDown;
            UCAliciVade.Init(this, DateTime.Now.Date, Tools.Tamsayi(Tag));
            UCAliciVade.ODP_KeyDown += UCAliciVade_ODP_KeyDown;
            UCSaticiDoviz.Init(this, Tools.Tamsayi(Tag));
            UCAliciDoviz.Init(this, Tools.Tamsayi(Tag));
            EvrakTemizle();
            SetParameters();
            var types = GetAttachmentFileTypes();
            // If attachment types cannot be listed, only a warning is shown. The record is then
            // not read and neither editing rule below is applied.
            var r = _attachmentFiles.DosyaEkTipleriListesi(Utilities.Oturum.o, Tools.Tamsayi(Tag), types);
            if (!r.Basarili)
            {
                tl.ShowWarningMessage(this, Text, r.Sonuc);
            }
            else
            {
                _dataAttachments = new List<DosyaEkTipleri>();
                // The empty list made on the line above is replaced at once by the deserialized
                // one.
                _dataAttachments = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(r.Sonuc);
                // GetById returns a number in Sonuc. Only a value above zero makes Yerlestir fill
                // the form; otherwise the cleared fields from EvrakTemizle remain.
                r = mdl.GetById(kayitID);
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    int id = Tools.Tamsayi(r.Sonuc);
                    if (id > 0)
                    {
                        Yerlestir();
                    }
                    dtEvrakTarihi.Select();
                    // Exact, case-sensitive match on the session user code. For that user every
                    // grid column becomes editable and btnProjeGuncelle is shown, with no further
                    // check.
                    if (Utilities.Oturum.o.session.userkod == "ADMIN")
                    {
                        for (int i = 0; i < gridView.Columns.Count; i++)
                        {
                            gridView.Columns[i].OptionsColumn.AllowEdit = true;

                        }
                        btnProjeGuncelle.Visibility = BarItemVisibility.Always;
                    }
                    else
                    {

                        // This local mdl is a different type from the form's mdl field and hides
                        // it only inside this block.
                        ZallaNix.MIKRO.MDL.REEL_OSR_MDL mdl = new ZallaNix.MIKRO.MDL.REEL_OSR_MDL();
                        r = mdl.SiparisDuzenlemeYapilabilirMi(Utilities.Oturum.o, kayitID);
                        // When the check fails, its Sonuc is not shown. The grid becomes read-only
                        // except the miktar1 column, and the listed header controls are disabled.
                        if (!r.Basarili)
                        {
                            for (int i = 0; i < gridView.Columns.Count; i++)
                            {
                                gridView.Columns[i].OptionsColumn.AllowEdit = false;
                            }
                            gridView.Columns["miktar1"].OptionsColumn.AllowEdit = true;
                            txtsrmkodu.Enabled = false;
                            txtsrmismi.Enabled = false;
                            txtdepono.Enabled = false;
                            txtdepoismi.Enabled = false;
                            cmbSiparisTipi.Enabled = false;
                            txtAliciCariKod.Enabled = false;
                            txtAliciCariUnvan.Enabled = false;
                            UCAliciDoviz.Enabled = false;
                            txtAliciBelgeNo.Enabled = false;
                            txtSaticiBelgeNo.Enabled = false;
                            dtEvrakTarihi.Enabled = false;
                            txtAliciAdres.Enabled = false;
                            txtAliciAdresNo.Enabled = false;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Reads the document for kayitID and copies its fields into the form's controls. On a
        /// failed read it shows the message and returns, leaving the form unchanged. Other
        /// exceptions are rethrown to the caller, which is the Load handler here and has no catch.
        /// </summary>
        public void Yerlestir()
        {
            try
            {
                var resultEvrak = mdl.EvrakBilgileriGetir(kayitID);
                if (!resultEvrak.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, resultEvrak.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The project code and name boxes are disabled before any value is copied, so a
                // loaded document's project cannot be changed through them.
                txtprojekodu.Enabled = txtprojeismi.Enabled = false;
                var result = JsonConvert.DeserializeObject<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.Evrak>(resultEvrak.Sonuc);
                dtEvrakTarihi.EditValue = result.EvrakTarihi;
                txtprojekodu.Text = result.ProjeKodu;
                txtprojeismi.Text = result.ProjeAdi;
                txtsrmkodu.Text = result.SrmMerkezi;
                txtsrmismi.Text = result.SrmMerkeziAdi;
                txtdepono.Text = result.DepoNo.ToString();
                txtdepoismi.Text = result.DepoIsmi;
                // The stored order type is used directly as the combo's item index. The same index
                // is what CariArama receives in the seller searches.
                cmbSiparisTipi.SelectedIndex = result.SiparisTipi;
                txtSaticiCariKod.Text = result.SaticiCariKodu;
                txtSaticiCariUnvan.Text = result.SaticiCariUnvan;
                txtSaticiAdresNo.Text = result.SaticiAdresNo.ToString();
                // The address text is not read from the document. It is rebuilt from the account
                // code and the address number just written, and AdresGetir may show a message
                // during loading if that number is not found.
                string adres = AdresGetir(txtSaticiCariKod.Text, Tools.Tamsayi(txtSaticiAdresNo.Text));
                txtSaticiAdres.Text = adres;
                UCSaticiDoviz.Set(result.SaticiDovizNo);
                txtSaticiBelgeNo.Text = result.SaticiBelgeNo;
                // The payment plan is recomputed from the document date and the stored term.
                UCSaticiVade.OdemePlaniniAyarla(result.EvrakTarihi, result.SaticiVade);
                dtSaticiTeslimTarihi.EditValue = result.SaticiTeslimTarihi;
                spinKur.EditValue = Tools.getdeci(result.BaglananKur);
                spinonodeme.EditValue = Tools.getdeci(result.OnOdemeYuzde);
                dtkurtarihi.EditValue = result.BaglananKurTarihi;
                // When coklucari is true, the recipient fields are left as EvrakTemizle set them.
                if (!result.coklucari)
                {
                    txtAliciCariKod.Text = result.AliciCariKodu;
                    txtAliciCariUnvan.Text = result.AliciCariUnvan;
                    UCAliciDoviz.Set(result.AliciDovizNo);
                    txtAliciAdresNo.Text = result.AliciAdresNo.ToString();
                    txtAliciBelgeNo.Text = result.AliciBelgeNo;
                    UCAliciVade.OdemePlaniniAyarla(result.EvrakTarihi, result.AliciVade);
                    dtAliciTeslimTarihi.EditValue = result.AliciTeslimTarihi;
                    adres = AdresGetir(txtAliciCariKod.Text, Tools.Tamsayi(txtAliciAdresNo.Text));
                    txtAliciAdres.Text = adres;
                }

                // ANA STOK VERILERI

                data = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.Satir>();
                data = result.dataSource;
                // The customer representative is taken from the first detail row only.
                txtMusteriTemsilcisi.Text = data.FirstOrDefault().MusteriTemsilcisi;
                // The grid is refreshed after data is replaced, so it shows the loaded rows.
                RefreshGrid();

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Raised by the recipient vade control; moves focus on to the recipient delivery date. The
        /// seller handler below does the same for the seller side.
        /// </summary>
        private void UCAliciVade_ODP_KeyDown(object sender, EventArgs e)
        {
            dtAliciTeslimTarihi.Focus();
        }

        private void UCSaticiVade_ODP_KeyDown(object sender, EventArgs e)
        {
            dtSaticiTeslimTarihi.Focus();
        }

        private void txtSaticiEvrakSira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Seller search by typed code text. An order type must be chosen first, because its index
        /// is passed to CariArama together with the constant 320 and the text.
        /// </summary>
        private void txtSaticiCariKod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The loading indicator is not yet shown here; the Close call runs before the
                // message either way.
                if (cmbSiparisTipi.SelectedIndex < 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sipariş Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbSiparisTipi.Focus();
                    return;
                }
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdl.CariArama(cmbSiparisTipi.SelectedIndex, 320, txtSaticiCariKod.Text);
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(f.GetValue(0));
                    // The picked account code is resolved through the KeyDown handler below, which
                    // fills the title and, for a new document, the defaults.
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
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
        /// Acts only on Enter. An empty code skips the lookup but still moves focus to
        /// txtSaticiCariUnvan. A non-empty code also needs an order type, and a failed read returns
        /// focus to the code box.
        /// </summary>
        private void txtSaticiCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!(string.IsNullOrEmpty(txtSaticiCariKod.Text)))
                    {
                        if (cmbSiparisTipi.SelectedIndex < 0)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Sipariş Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            cmbSiparisTipi.Focus();
                            return;
                        }
                        var r = mdlcari.ReadData(Utilities.Oturum.o, txtSaticiCariKod.Text);
                        if (!r.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtSaticiCariKod.Focus();
                            return;
                        }
                        var BizCari = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(r.Sonuc);
                        // The title is always refreshed. Address, payment plan and currency are
                        // filled only when YeniEvrak is true, so a loaded document keeps its
                        // stored values.
                        txtSaticiCariUnvan.Text = BizCari.CariUnvan;

                        if (YeniEvrak)
                        {
                            txtSaticiAdresNo.Text = BizCari.cari_sevk_adres_no.ToString();
                            // Here the address number goes through Convert.ToInt32, while
                            // Yerlestir parses it from the text box with Tools.Tamsayi.
                            string adres = AdresGetir(txtSaticiCariKod.Text, Convert.ToInt32(BizCari.cari_sevk_adres_no));
                            txtSaticiAdres.Text = adres;
                            // The plan is computed from the date currently in dtEvrakTarihi, so a
                            // later change of that date does not recompute it here.
                            UCSaticiVade.OdemePlaniniAyarla(dtEvrakTarihi.DateTime.Date, BizCari.cari_odemeplan_no);
                            // Only a currency value below 255 is applied. For example, 0 is passed
                            // to UCSaticiDoviz.Set, while 255 leaves the control as it was.
                            if (Tools.Tamsayi(BizCari.cari_doviz_cinsi) < 255)
                            {
                                UCSaticiDoviz.Set(Tools.Tamsayi(BizCari.cari_doviz_cinsi));
                            }

                        }
                    }
                    txtSaticiCariUnvan.Focus();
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
        /// <summary>
        /// Builds one line of address text from street, side street, district and city, in that
        /// order. Null or empty parts are skipped. After each appended part the text is trimmed, so
        /// a missing earlier part leaves no leading space. Example: empty cadde, sokak "A" and ilce
        /// "B" give " A", trimmed to "A", then "A B". A failed read returns an empty string after
        /// an information message.
        /// </summary>
        private string AdresGetir(string cariKod, int adresNo)
        {
            string adres = string.Empty;
            TeldaRia.DefaultReturn dfr = mdladr.ReadData(Utilities.Oturum.o, cariKod, adresNo);
            if (dfr.Basarili)
            {
                ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI bizadres = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI>(dfr.Sonuc);
                if (!string.IsNullOrEmpty(bizadres.adr_cadde))
                {
                    // The first part is added without a leading space and is not trimmed unless a
                    // later part follows.
                    adres += bizadres.adr_cadde;
                }
                if (!string.IsNullOrEmpty(bizadres.adr_sokak))
                {
                    adres += " " + bizadres.adr_sokak;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
                if (!string.IsNullOrEmpty(bizadres.adr_ilce))
                {
                    adres += " " + bizadres.adr_ilce;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
                if (!string.IsNullOrEmpty(bizadres.adr_il))
                {
                    adres += " " + bizadres.adr_il;
                    adres = adres.TrimStart();
                    adres = adres.TrimEnd();
                }
            }
            else
            {
                adres = string.Empty;
                tl.MesajGoster(Text, "Geçersiz Adres No!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return adres;

        }

        private void clcKur_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Tab without Shift is marked as an input key, so it reaches the control's KeyDown instead
        /// of normal tab navigation. Shift+Tab keeps the default behaviour. The other
        /// PreviewKeyDown handlers below do the same.
        /// </summary>
        private void clcKur_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        private void cmbSiparisTipi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Enter or forward Tab on the order type moves focus to the seller code, which needs the
        /// order type chosen.
        /// </summary>
        private void cmbSiparisTipi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                txtSaticiCariKod.Focus();
            }
        }

        private void dtSaticiEvrakTarihi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Enter or forward Tab on this date moves focus to the project code box.
        /// </summary>
        private void dtSaticiEvrakTarihi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                txtprojekodu.Focus();
            }
        }

        /// <summary>
        /// Same as the seller code search, but it searches by the typed title text. The picked code
        /// still goes into txtSaticiCariKod and is resolved there, so the title box is refilled
        /// from the account record.
        /// </summary>
        private void txtSaticiCariUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (cmbSiparisTipi.SelectedIndex < 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sipariş Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbSiparisTipi.Focus();
                    return;
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var r = mdl.CariArama(cmbSiparisTipi.SelectedIndex, 320, txtSaticiCariUnvan.Text);
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(f.GetValue(0));
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                Enabled = true;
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
