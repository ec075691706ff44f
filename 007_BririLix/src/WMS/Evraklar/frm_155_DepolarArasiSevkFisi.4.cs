/*
 * Event handlers for a stock transfer document form, covering lookup buttons, warehouse code entry
 * and the series field. Most lookup handlers call a model object, deserialize its JSON result
 * string into a DataTable, and pass it to an F10 instance built with this form's Size and
 * Location. When that instance reports a selection, they copy column values back into the editor.
 * The warehouse Enter-key handlers validate a typed code and show or hide the matching location
 * row, and the warehouse lookup buttons reuse them once a pick is made. Failures and exceptions go
 * through tl.MesajGoster with Enabled switched off around the call.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using TeldaRia;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using DalleDex.WMS.Kartlar;
using ReelClassLibrary.ORTAK.ENUM;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_155_DepolarArasiSevkFisi : DevExpress.XtraEditors.XtraForm
    {
        #region STOK


        /// <summary>
        /// Searches project codes using the form's Tag, converted by Tools.Tamsayi into the integer
        /// the search expects. The two empty strings are passed as-is, so the typed text plays no
        /// part in the search. Only column 0 of the chosen row is written back into txtProjeKodu.
        /// </summary>
        private void txtProjeKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Loading is shown before the remote call, so every exit path below calls
                // SharedForms.Loading.Close.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdlproje.ProjeKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", "");
                // On a failed call, r.Sonuc carries the text shown to the user instead of JSON, so
                // it is never deserialized.
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // r.Sonuc is a JSON table; its columns decide what GetValue(0) returns after
                // selection.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                // Loading is closed before the modal ShowDialog call, which blocks until frm is
                // closed.
                SharedForms.Loading.Close();
                frm.ShowDialog();
                // When selected is false, the text box keeps its previous value.
                if (frm.selected)
                {
                    txtProjeKodu.Text = Tools.getstring(frm.GetValue(0));
                }
                // frm is disposed here, after its values have been read.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Loading is closed here as well, so an exception after Show does not leave it
                // open. ex.ToString() passes the full exception text, stack trace included.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        #endregion
        #region TEXTLER

        /// <summary>
        /// Runs every time focus leaves txtseri, so txtsira is refilled from the series text on
        /// each exit. The document type and kind come from the form's STOKHAREKETEVRAKTIP and
        /// STOKHAREKETCINS.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                // No Loading.Show is made in this handler; the Close calls below are still made on
                // each failure path.
                DefaultReturn r = mdlsth.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (r.Basarili == false)
                {

                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // r.Sonuc is written as text, so whatever string EvrakSiraAl returns becomes the
                // sequence value.
                txtsira.Text = r.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        #endregion
  
        #region DEPO ----------------------
        /// <summary>
        /// Only the Enter key is acted on; sender is never read, which lets the lookup buttons call
        /// this with null. There is no try block here, so an exception from the call or from
        /// deserialization escapes to the caller.
        /// </summary>
        private void txtKaynakDepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Tools.Tamsayi turns the typed code into the integer that ReadDataReel takes.
                DefaultReturn r = mdldepo.ReadDataReel(Utilities.Oturum.o, Tools.Tamsayi(txtKaynakDepo.Text));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The result is read as a list of REEL_DEPOLAR rows, even though one code is
                // looked up.
                System.Collections.Generic.List<REEL_DEPOLAR> rl = JsonConvert.DeserializeObject<System.Collections.Generic.List<REEL_DEPOLAR>>(r.Sonuc);
                // An empty list means the code matched no warehouse. The location row is hidden
                // before warning, so a row shown for an earlier code does not stay visible.
                if (rl.Count() == 0)
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "REEL Depo Tanımı Gerçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Each row overwrites the name and the location visibility, so with more than one
                // row the last row's values remain. For example, with rows A then B,
                // txtKaynakDepoAd ends up holding B's depo_adi.
                foreach (REEL_DEPOLAR rw in rl)
                {
                    txtKaynakDepoAd.Text = Tools.getstring(rw.depo_adi);
                    // depo_lokasyontakibi decides whether the source location row is visible.
                    if (rw.depo_lokasyontakibi)
                    {
                        lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // When a location is already filled in, focus jumps to TxtValtavoLokasyon.
                        // When it is empty, focus is left where it is so the location can be
                        // entered.
                        if (TxtKaynakLokasyon.Text.Length > 0)
                        {
                            TxtValtavoLokasyon.Select();
                        }
                    }
                    else
                    {
                        lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as txtKaynakDepo_KeyDown, applied to the Valtavo warehouse editors and
        /// lytValtavoLokasyon.
        /// </summary>
        private void txtValtavoDepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DefaultReturn r = mdldepo.ReadDataReel(Utilities.Oturum.o, Tools.Tamsayi(txtValtavoDepo.Text));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                System.Collections.Generic.List<REEL_DEPOLAR> rl = JsonConvert.DeserializeObject<System.Collections.Generic.List<REEL_DEPOLAR>>(r.Sonuc);
                if (rl.Count() == 0)
                {
                    lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "REEL Depo Tanımı Gerçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                foreach (REEL_DEPOLAR rw in rl)
                {
                    txtValtavoDepoAd.Text = Tools.getstring(rw.depo_adi);
                    if (rw.depo_lokasyontakibi)
                    {
                        lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // With a location already present, focus moves on to txtStokKodu.
                        if (TxtValtavoLokasyon.Text.Length > 0)
                        {
                            txtStokKodu.Select();
                        }
                    }
                    else
                    {
                        lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }
        /// <summary>
        /// Lists warehouses through DepoArama filtered by the form's Tag; the typed code is not
        /// used as a filter.
        /// </summary>
        private void txtKaynakDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 0 is taken as the warehouse code and column 1 as its name.
                    txtKaynakDepo.Text = Tools.getstring(frm.GetValue(0));
                    txtKaynakDepoAd.Text = Tools.getstring(frm.GetValue(1));
                    // Replays Enter through the key handler so the picked code goes through the
                    // same lookup and location-row logic. That handler then overwrites
                    // txtKaynakDepoAd with depo_adi. Because this call is inside the try, its
                    // exceptions reach the catch below.
                    txtKaynakDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Mirror of txtKaynakDepo_ButtonClick for the Valtavo warehouse; it writes to
        /// txtValtavoDepo and txtValtavoDepoAd.
        /// </summary>
        private void txtValtavoDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtValtavoDepo.Text = Tools.getstring(frm.GetValue(0));
                    txtValtavoDepoAd.Text = Tools.getstring(frm.GetValue(1));
                    // Replays Enter so that lytValtavoLokasyon visibility and focus follow the
                    // picked warehouse.
                    txtValtavoDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// The name editor's button runs the same steps as the code editor's button, filling both
        /// code and name and then replaying Enter.
        /// </summary>
        private void txtKaynakDepoAd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtKaynakDepo.Text = Tools.getstring(frm.GetValue(0));
                    txtKaynakDepoAd.Text = Tools.getstring(frm.GetValue(1));
                    txtKaynakDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Name-editor counterpart for the Valtavo warehouse, identical in flow to
        /// txtValtavoDepo_ButtonClick.
        /// </summary>
        private void txtValtavoDepoAd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtValtavoDepo.Text = Tools.getstring(frm.GetValue(0));
                    txtValtavoDepoAd.Text = Tools.getstring(frm.GetValue(1));
                    txtValtavoDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion   
        #region PERSONEL

        /// <summary>
        /// Unlike the warehouse searches, this one passes the current txtTeslimEden text to
        /// CariPersonelArama, so what is typed acts as the filter.
        /// </summary>
        private void txtTeslimEden_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdlpersonel.CariPersonelArama(Utilities.Oturum.o, Tools.getstring(txtTeslimEden.Text));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 0 of the chosen row replaces the text that was used as the filter.
                    txtTeslimEden.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as txtTeslimEden_ButtonClick, reading and writing txtTeslimAlan.
        /// </summary>
        private void txtTeslimAlan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdlpersonel.CariPersonelArama(Utilities.Oturum.o, Tools.getstring(txtTeslimAlan.Text));
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtTeslimAlan.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion   
        #region RENK VE BEDEN
        /// <summary>
        /// The color search uses the form's Tag, the current stock code and the current color text.
        /// A stock code is therefore normally entered before this button gives useful results.
        /// </summary>
        private void txtRenk_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdl153.RenkKoduArama(Tools.Tamsayi(Tag), txtStokKodu.Text, txtRenk.Text);
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtRenk.Text = Tools.getstring(frm.GetValue(0));
                    // A second call, StokRenkNo, converts the chosen color code into a value
                    // stored in txtRenk.Tag. It takes lytRenk.Tag as a string, so that Tag has to
                    // be set before this line runs, or ToString throws and the catch reports it.
                    txtRenk.Tag = mdlstok.StokRenkNo(Utilities.Oturum.o, lytRenk.Tag.ToString(), Tools.getstring(frm.GetValue(0)));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Size counterpart of txtRenk_ButtonClick, using BedenKoduArama with the stock code and
        /// current size text.
        /// </summary>
        private void txtBeden_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn r = mdl153.BedenKoduArama(Tools.Tamsayi(Tag), txtStokKodu.Text, txtBeden.Text);
                if (r.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtBeden.Text = Tools.getstring(frm.GetValue(0));
                    // The chosen size is resolved through StokBedenNo with lytBeden.Tag as a
                    // string, and the result is kept in txtBeden.Tag.
                    txtBeden.Tag = mdlstok.StokBedenNo(Utilities.Oturum.o, lytBeden.Tag.ToString(), Tools.getstring(frm.GetValue(0)));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists; base.Dispose runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
