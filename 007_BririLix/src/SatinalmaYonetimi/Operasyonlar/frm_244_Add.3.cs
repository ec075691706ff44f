/*
 * Event handlers for a data-entry form, mostly pairing a code box with a name box. A name box's
 * button runs a model search, deserializes the JSON result into a DataTable, shows it modally in
 * F10 and, when a row is chosen, writes its first value into the code box. It then calls that code
 * box's Enter handler, which fetches the display name, so typing a code and pressing Enter reaches
 * the same lookup. The print and design buttons fetch a DataSet as JSON from _mdl.Yazdir and pass
 * it to PrintFunctions. The QR panel parses JSON text, resolves an account code from the vkntckn
 * field and fills the account and document fields before calling btnsatirekle_ItemClick.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvetHayir = ReelClassLibrary.ORTAK.ENUM.EvetHayir;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_244_Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Searches with the text in txtPlasiyerAdi as the filter. Unlike the other search buttons,
        /// it also keeps the form disabled while the F10 dialog is open.
        /// </summary>
        private void txtPlasiyerAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = _mdlcaripers.CariPersonelArama(Utilities.Oturum.o, txtPlasiyerAdi.Text);
                // On a failed search, Loading is closed before the message so the message is not
                // shown behind it. The form is disabled only while MesajGoster runs and is
                // re-enabled before returning.
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                // F10 receives the form's size and location along with the table; ShowDialog
                // blocks until it closes.
                var ctrl = new F10(table, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                ctrl.ShowDialog();
                if (ctrl.selected)
                {
                    // Only the first value of the chosen row is used, as the code. The name is not
                    // taken from the dialog but fetched again through the Enter handler below.
                    txtPlasiyer.Text = ctrl.GetValue(0).getstring();
                    // Passing null as sender with a synthetic Enter key reuses the KeyDown lookup.
                    // That handler reads only e.KeyCode, so the null sender is harmless.
                    txtPlasiyer_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                ctrl.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resolves the name for the code in txtPlasiyer. Keys other than Enter do nothing, and an
        /// empty code skips the call and leaves txtPlasiyerAdi unchanged.
        /// </summary>
        private void txtPlasiyer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtPlasiyer.Text))
                    {
                        var result = _mdlcaripers.CariPersonelAdSoyad(Utilities.Oturum.o, txtPlasiyer.Text);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtSrmMerkezikodu.Focus();
                            return;
                        }
                        // On success, Sonuc is used directly as the display name, not as JSON.
                        txtPlasiyerAdi.Text = result.Sonuc;
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same search-and-pick flow as the other lookups. The Tag of the form, read as an integer
        /// by Tamsayi, is sent along with the typed name.
        /// </summary>
        private void txtSrmMerkeziadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = _mdlsrmmerkezi.SrmAdiArama(Utilities.Oturum.o, base.Tag.Tamsayi(), txtSrmMerkeziadi.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                var ctrl = new F10(table, this.Size, this.Location);
                Loading.Close();
                ctrl.ShowDialog();
                if (ctrl.selected)
                {
                    txtSrmMerkezikodu.Text = ctrl.GetValue(0).getstring();
                    // The handler named for the name box is the one that reads txtSrmMerkezikodu,
                    // so the code set just above is what it looks up.
                    txtSrmMerkeziadi_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                ctrl.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>
        /// Runs when Enter is pressed in the name box or is invoked by the search button. Either
        /// way, the lookup key is txtSrmMerkezikodu.Text, not the name box's own text. On failure,
        /// focus goes back to the code box.
        /// </summary>
        private void txtSrmMerkeziadi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtSrmMerkezikodu.Text))
                    {
                        var result = _mdlsrmmerkezi.SorumlulukMerkeziIsmi(Utilities.Oturum.o, txtSrmMerkezikodu.Text);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtSrmMerkezikodu.Focus();
                            return;
                        }
                        txtSrmMerkeziadi.Text = result.Sonuc;
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists depots using only the form's Tag as the filter. Unlike the other searches, text
        /// typed in txtdepoismi is not sent.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = _mdldepo.DepoArama(Utilities.Oturum.o, base.Tag.Tamsayi());
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var table = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                var ctrl = new F10(table, this.Size, this.Location);
                Loading.Close();
                ctrl.ShowDialog();
                if (ctrl.selected)
                {
                    txtDepoNo.Text = ctrl.GetValue(0).getstring();
                    txtDepoNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                ctrl.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>
        /// The depot code is converted with Tamsayi before the lookup. With an empty code, the
        /// lookup is skipped and focus still moves on to txtdepoismi.
        /// </summary>
        private void txtDepoNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtDepoNo.Text))
                    {
                        var result = _mdldepo.DepoAdi(Utilities.Oturum.o, txtDepoNo.Text.Tamsayi());
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtDepoNo.Focus();
                            return;
                        }
                        txtdepoismi.Text = result.Sonuc;
                        txtdepoismi.Focus();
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
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                }
            }
        }

        private void txtDepoNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Lets through characters that char.IsNumber accepts and code 8, the backspace character.
        /// Everything else is marked Handled, so it is not inserted: for example, '7' and backspace
        /// pass, while 'a' and '-' are dropped.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber is wider than ASCII digits and also accepts other Unicode numeric
            // characters.
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens the print-form designer with data from _mdl.Yazdir. A focused grid row is required
        /// first.
        /// </summary>
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions fn = new PrintFunctions();
                if (!gridViewEvrak.IsValidRowHandle(gridViewEvrak.FocusedRowHandle))
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Satır Seçmelisiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The request object is created fresh and passed without any values set here, so
                // the focused row's contents are not included in it.
                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME osracctx = new mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME();
                var result = _mdl.Yazdir(osracctx);
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var set = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);

                // The empty string is passed as is. The DataSet from Yazdir is given to the
                // designer as its sample data, together with the menu number from Tag.
                result = fn.FormTasarla(Utilities.Oturum.o, base.Tag.Tamsayi(), "", set, this);
            }
            catch (Exception ex)
            {
                // In this catch, Enabled is restored before the message rather than being toggled
                // around it as elsewhere.
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the data from _mdl.Yazdir through a PrintProfile.
        /// </summary>
        private void btnyazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits any value still being edited in a grid cell before the row
                // handle is checked and the data is read.
                gridViewEvrak.PostEditor();
                if (!gridViewEvrak.IsValidRowHandle(gridViewEvrak.FocusedRowHandle))
                {
                    Enabled = false;
                    _tl.MesajGoster(Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                    return;
                }
                PrintFunctions fn = new PrintFunctions();
                PrintProfile printprofile = new PrintProfile();
                // The profile requests PDF export with no file name, form selection mode sec, grid
                // print type, and the menu number taken from Tag.
                printprofile.exp = enumarations.exportoptions.pdf;
                printprofile.filename = string.Empty;
                printprofile.formsecme = PrintFormSec.sec;
                printprofile.menuno = base.Tag.Tamsayi();
                printprofile.printname = "";
                printprofile.printtype = PrintType.grid;
                Loading.Show(Utilities.Oturum.o, this);


                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME osracctx = new mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME();

                var result = _mdl.Yazdir(osracctx);
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                var set = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);

                // The DataSet from Yazdir goes to FormYazdir together with the profile and the
                // form as owner.
                result = fn.FormYazdir(Utilities.Oturum.o, printprofile, set, this, 1);

                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                }
                // The grid is refreshed whether or not FormYazdir reported success.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs when the option changes, but the value is then set from the account record itself.
        /// So the selection always ends up matching the account's e-document flag, not what the
        /// user picked. No lookup is made while txtCariKodu is empty.
        /// </summary>
        private void IsEirsaliye_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCariKodu.Text))
            {
                var result = _mdlcari.ReadData(Utilities.Oturum.o, txtCariKodu.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtCariKodu.Focus();
                }
                else
                {
                    // Sonuc holds the account record as JSON. The title is written to txtCariUnvan
                    // as a side effect of this change.
                    var cariconts = JsonConvert.DeserializeObject<CARI_HESAPLAR>(result.Sonuc);
                    this.txtCariUnvan.Text = cariconts.CariUnvan;

                    // Only a true value takes the first branch; any other value goes to the
                    // second.
                    if (cariconts.cari_eirsaliye_fl == true)
                    {
                        // Both branches make lytBelgeNo visible and differ only in the value
                        // chosen and the label text.
                        IsEirsaliye.EditValue = EvetHayir.Evet_Hayir;
                        lytBelgeNo.Text = "E-İrsaliye No";
                        lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        IsEirsaliye.EditValue = EvetHayir.Hayir_Evet;
                        lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lytBelgeNo.Text = "Matbu Evrak No";
                    }
                }
            }
        }
        /// <summary>
        /// txtRampa uses the same digits-and-backspace filter as the depot code box.
        /// </summary>
        private void txtRampa_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Shows the QR panel with an empty input box and puts keyboard focus in it, so the next
        /// text entered lands there.
        /// </summary>
        private void btnQRCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            txtQRCode.Text = string.Empty;
            txtQRCode.Select();
        }

        /// <summary>
        /// The QR text must be a JSON object matching GibJsonEDocumentDto. Any exception, such as
        /// malformed JSON or a null result from deserialization, is caught and ends the handler
        /// with no message.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            try
            {
                string qrcode = txtQRCode.Text.ToString();        // QR Code Değerini Aldık.
                if (string.IsNullOrEmpty(qrcode.getstring()))
                {
                    return;
                }
                var eirsaliyeData = JsonConvert.DeserializeObject<Reel.Entities.Dtos.EDocuments.GibJsonEDocumentDto>(qrcode.getstring());
                // The trimmed avkntckn value must equal this fixed string exactly. If it does not,
                // a warning is shown and the panel stays open so another value can be entered.
                if (eirsaliyeData.avkntckn.getstring().Trim() != "4610395861")
                {
                    _tl.ShowWarningMessage(this, Text, "Taltator Tüketime ait İrsaliye Okutunuz!");
                    return;
                }
                // The panel is hidden before the account lookup. If that lookup then fails, only
                // the warning is shown and the panel stays hidden.
                dockQRCode.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                // The trimmed vkntckn field is used to look up the account code that is written to
                // txtCariKodu.
                var result = _mdl.GetCariKodByVergiNumarasi(eirsaliyeData.vkntckn.getstring().Trim());
                if (!result.Basarili) { _tl.ShowWarningMessage(this, Text, result.Sonuc); return; }

                txtCariKodu.Text = result.Sonuc.getstring();
                // The account code is set first so that the simulated Enter on txtCariKodu loads
                // the account from it. Only afterwards are the document number and the row-add
                // call applied.
                txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                txtBelgeNo.Text = eirsaliyeData.no.getstring().Trim();
                // Null sender and null event args are passed; the handler it calls decides what
                // those mean.
                btnsatirekle_ItemClick(null, null);
            }
            catch { }
        }

        /// <summary>
        /// Pressing Enter in the QR box confirms it the same way as clicking the confirm button.
        /// </summary>
        private void txtQRCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOnayla_Click(null, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only when it was created. The
            // base class is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
