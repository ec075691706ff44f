/*
 * Event handlers for an outgoing stock document form. The lookup buttons ask a model object for a
 * list, turn the JSON reply into a DataTable, and show it in an F10 picker dialog; the chosen
 * row's columns are copied into text boxes. Some handlers then fake an Enter key press on another
 * handler, so a picked value takes the same path as a typed one. The reset, series and type
 * handlers each fetch the next document number for the current series, evrak type and cins. The
 * clipboard import feeds tab-separated rows through the same stock-code, quantity and add handlers
 * used for manual entry. Most handlers close the Loading overlay and disable the form while a
 * message box is open.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem.PrintOptions;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_157_Cikisİrsaliyesi : XtraForm
    {
        #region EVENTLER
        /// <summary>
        /// Searches using the text typed in CariUnvan and the form's Tag as an integer code. The
        /// picked row's first column goes into CariKodu, and CariKodu_KeyDown runs as if Enter had
        /// been pressed there.
        /// </summary>
        private void CariUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The overlay is closed on every exit path below before a message or dialog
                // appears, so it never covers them.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn response;
                response = mdl.CariKodArama(Tools.Tamsayi(Tag), CariUnvan.Text);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    // Disabling the form while the message box is open blocks clicks on it; it is
                    // enabled again once the box returns.
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // The reply text must be JSON that Newtonsoft can turn into a DataTable; if it
                // can't, the exception goes to the catch block.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 F10 = new UserControl.F10(dt, this.Size, this.Location);
                // Closed before ShowDialog, because the modal picker would otherwise open under
                // the loading overlay.
                SharedForms.Loading.Close();
                F10.ShowDialog();

                // The fields are changed only when the user confirmed a row; if the picker is
                // cancelled, CariKodu and CariUnvan keep their current values.
                if (F10.selected)
                {
                    CariKodu.Text = Tools.getstring(F10.GetValue(0));
                    // A null sender and a made-up Enter key let the code's own KeyDown logic load
                    // the customer, just as typing the code and pressing Enter would.
                    CariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // Disposed only after GetValue has read the chosen row, since those values come
                // from the dialog.
                F10.Dispose();
            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Depot lookup through mdldepo, which also takes the session object. Column 0 becomes the
        /// depot code and column 1 the depot name, then Depo_KeyDown runs as if Enter had been
        /// pressed.
        /// </summary>
        private void Depo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn response;
                response = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 F10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();

                if (F10.selected)
                {
                    Depo.Text = Tools.getstring(F10.GetValue(0));
                    DepoAdi.Text = Tools.getstring(F10.GetValue(1));
                    Depo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                F10.Dispose();
            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Acts only on Enter and only when TxtSiparis is not empty. It then reads depot data for
        /// the depot code, which Tools.Tamsayi turns into an integer, and shows the reply text as a
        /// warning if the read fails.
        /// </summary>
        private void Depo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!String.IsNullOrEmpty(TxtSiparis.Text))
                    {
                        DefaultReturn dfr = mdl.DepoReadData(Tools.Tamsayi(Depo.Text));

                        if (!dfr.Basarili)
                        {
                            // The overlay is closed here too, although this handler does not open
                            // it itself, so a warning never appears under it.
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }


                    }



                }



            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Works like Depo_ButtonClick, except that it searches through mdl with only the Tag code
        /// and does not run Depo_KeyDown after a pick.
        /// </summary>
        private void DepoAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn response;
                response = mdl.DepoArama(Tools.Tamsayi(Tag));
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 F10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();

                if (F10.selected)
                {
                    Depo.Text = Tools.getstring(F10.GetValue(0));
                    DepoAdi.Text = Tools.getstring(F10.GetValue(1));
                }

                F10.Dispose();
            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Resets the form for a new document. Text, date and grid state is cleared first, then
        /// SetParameters runs, and only then is the next number requested, so the request uses
        /// whatever series TxtEvrakSeri holds after SetParameters.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            TxtSiparis.Text = String.Empty;
            TxtBelgeNo.Text = String.Empty;
            TxtEvrakSeri.Text = String.Empty;
            TxtEvrakSira.Text = String.Empty;
            // Both dates are set to today's date with the time cut off.
            dtTarih.DateTime = DateTime.Now.Date;
            dtBelgeTarihi.DateTime = DateTime.Now.Date;
            Depo.Text = string.Empty;
            DepoAdi.Text = string.Empty;
            CariKodu.Text = string.Empty;
            CariUnvan.Text = string.Empty;
            // The typed text and the dropdown's item list are both cleared, so no group from the
            // previous document can still be picked.
            GrupKodu.SelectedText=string.Empty;
            GrupKodu.Text = string.Empty;
            GrupKodu.Properties.Items.Clear();
            TxtSiparis.Focus();
            // The datasets are emptied and the grids detached from their data, so no rows from the
            // previous document stay on screen.
            dsevrak.Clear();
            dssiparis.Clear();
            gridControl1.DataSource = null;
            gridControl2.DataSource = null;
            xtraTabControl1.SelectedTabPage = pageCari;
            txtaciklama1.Text = String.Empty;
            txtaciklama2.Text = String.Empty;
            txtaciklama3.Text = String.Empty;
            txtaciklama4.Text = String.Empty;
            txtaciklama5.Text = String.Empty;
            txtaciklama6.Text = String.Empty;
            txtaciklama7.Text = String.Empty;
            txtaciklama8.Text = String.Empty;
            txtaciklama9.Text = String.Empty;
            txtaciklama10.Text = String.Empty;
            SevkAdresno.Text = String.Empty;
            SevkAdresi.Text = String.Empty;
            // Type index 0 maps to outgoing/waybill/sales in Tür_SelectedValueChanged.
            Tür.SelectedIndex = 0;

            // Runs after TxtSiparis.Focus above, so the series box is the one that ends up with
            // focus.
            TxtEvrakSeri.Select();

            SetParameters();
            DefaultReturn response;
            // Asks for the next document number for the current series, evrak type and cins; on
            // success the reply text goes into TxtEvrakSira as it is.
            response = mdlsth.EvrakSiraAl(Utilities.Oturum.o, TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
            if (!response.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            TxtEvrakSira.Text = response.Sonuc;
        }
        /// <summary>
        /// Lists the delivery addresses of the customer code now in CariKodu. Column 0 fills the
        /// address number and column 1 the address text.
        /// </summary>
        private void SevkAdresno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn response;
                response = mdlcarihesapadres.CariAdresArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), CariKodu.Text);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 F10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();

                if (F10.selected)
                {
                    SevkAdresno.Text = Tools.getstring(F10.GetValue(0));
                    SevkAdresi.Text = Tools.getstring(F10.GetValue(1));
                }

                F10.Dispose();
            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Works the same as SevkAdresno_ButtonClick, so either address box's button fills both the
        /// address number and the address text.
        /// </summary>
        private void SevkAdresi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn response;
                response = mdlcarihesapadres.CariAdresArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), CariKodu.Text);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 F10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();

                if (F10.selected)
                {
                    SevkAdresno.Text = Tools.getstring(F10.GetValue(0));
                    SevkAdresi.Text = Tools.getstring(F10.GetValue(1));
                }

                F10.Dispose();
            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Each time the series box loses focus the number is fetched again, so TxtEvrakSira
        /// follows any change to the series. It uses the cins and evrak type last set by
        /// Tür_SelectedValueChanged or SetParameters.
        /// </summary>
        private void TxtEvrakSeri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn response;
                response = mdlsth.EvrakSiraAl(Utilities.Oturum.o, TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                TxtEvrakSira.Text = response.Sonuc;

            }
            catch (Exception Err)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Gets the print data for the current series and number as a DataSet, which can hold
        /// several tables. It then opens the print form designer for this menu's Tag code with an
        /// empty string argument.
        /// </summary>
        private void btnTasarla_Click(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn dfr;
                dfr = mdl.Yazdir(TxtEvrakSeri.Text, Tools.Tamsayi(TxtEvrakSira.Text));
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                System.Data.DataSet ds = JsonConvert.DeserializeObject<System.Data.DataSet>(dfr.Sonuc);
                PrintFunctions pf = new PrintFunctions();
                dfr = pf.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", ds, this);
            }
            catch (Exception Err)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Imports clipboard rows, one per line, each split on tabs into stock code and quantity.
        /// For example, "A100\t5" sets txtStokKodu to "A100", runs its Enter logic, sets clcMiktar
        /// to 5 and calls btnEkle_Click.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)

        {
            // MemoEdit is used only to break the clipboard text into lines; it is never shown.
            MemoEdit m = new MemoEdit();
            m.Text = Clipboard.GetText();
            try
            {
                if (m.Lines.Count() > 0)
                {
                    foreach (string l in m.Lines)
                    {
                        // Blank lines, such as a trailing newline copied from a spreadsheet, are
                        // skipped.
                        if (String.IsNullOrEmpty(l)) continue;

                        var aa = l.Split('\t');

                        txtStokKodu.Text = Tools.getstring(aa[0].Trim());
                        txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                        // A line with no tab has no aa[1], so the exception jumps to the empty
                        // catch. The rows added before it stay, the rest are not processed, and no
                        // message is shown.
                        clcMiktar.EditValue = Tools.getdeci(aa[1]);
                        btnEkle_Click(null, null);
                    }
                    // Shown only when every line went through without an exception.
                    tl.MesajGoster(Text, "Import Işlemi Yapılmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch {; }

        }
        /// <summary>
        /// Maps the type index to stock cins, evrak type and order cins, comparing the index as a
        /// string. Indexes "0" and "1" give the same outgoing/waybill/sales values and "12" gives
        /// ISINIR; any other index keeps the values already set. It then reads the menu parameters
        /// and fetches a new number.
        /// </summary>
        private void Tür_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Tools.getstring(Tür.SelectedIndex) == "0")
            {

                STOKHAREKETCINS = STOKHAREKET_CINS.CIKIS;
                STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.IRSALIYE;
                SIPARISCINS = SIPARISCINS.SATIS;

            }
            else if (Tools.getstring(Tür.SelectedIndex) == "1")
            {
                STOKHAREKETCINS = STOKHAREKET_CINS.CIKIS;
                STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.IRSALIYE;
                SIPARISCINS = SIPARISCINS.SATIS;
            }
            else if (Tools.getstring(Tür.SelectedIndex) == "12")
            {
                STOKHAREKETCINS = STOKHAREKET_CINS.ISINIR;
                STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.IRSALIYE;
                SIPARISCINS = SIPARISCINS.ISINIR;
            }
            // Tag holds this menu's code, turned into an integer.
            int Code = Tools.Tamsayi(Tag);
            DefaultReturn response;
            response = mdl.MenuParametreleri(Code);
            if (!response.Basarili)
            {
                // If the parameters can't be read, the handler returns before fetching a number,
                // so TxtEvrakSira keeps its old value even though the cins may have changed.
                tl.ShowWarningMessage(this, Text, "Parametre Bilgileri Okunamadı!");
                return;
            }
            List<JalmeRia.Params.Parametre> Parametreler = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(response.Sonuc);
            DefaultReturn res;
            // Uses mdl's EvrakSiraAl without the session object, unlike the mdlsth calls in
            // Yeni_Click and TxtEvrakSeri_Leave.
            res = mdl.EvrakSiraAl(TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
            if (!res.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            TxtEvrakSira.Text = res.Sonuc;
        }
        private void TxtParti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TxtParti.Focus();
                return;
            }
        }
        /// <summary>
        /// Enter in the lot box moves to quantity, and Enter in quantity adds the line, so a row
        /// can be entered from the keyboard alone.
        /// </summary>
        private void txtLot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                clcMiktar.Focus();
                return;
            }
        }
        /// <summary>
        /// Enter adds the row with the stock code and quantity now on screen, the same call the
        /// import makes for each line.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle_Click(null, null);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container only when called with disposing set to true,
        /// then lets the base form release the rest.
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
