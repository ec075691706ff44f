/*
 * Holds the header of an order document between two depos: series and sequence number, document,
 * belge and teslim dates, belge number, the kaynak and hedef depo numbers, and the proje and Srm
 * codes. Each depo, proje and Srm code has a name box beside it, filled from a model lookup. A
 * host form calls Init once, reads the values through the read-only properties, and reacts to the
 * public events. These fire when the sequence number is confirmed, a depo box's text changes, a
 * date changes, a code changes on validation, or the user leaves the teslim date. Lookup buttons
 * fetch JSON rows, let the user pick one in an F10 dialog, write the first value back into the
 * code box and replay an Enter key through that box's KeyDown handler. The navigation methods
 * replay Enter on txtsira the same way.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;

namespace BririLix.UserControl
{
    public partial class UC_DepolarSiparisEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only builds the designer controls. The model fields stay null until Init runs, so any
        /// lookup, navigation call or the txtseri Leave handler used before Init ends up in its
        /// catch block.
        /// </summary>
        public UC_DepolarSiparisEvrak()
        {
            InitializeComponent();
        }
        #region Değişkenler
        Sistem.Tools tl = new Sistem.Tools();
        Params p = new Params();
        /// <summary>
        /// Menu number set by Init. It is passed to every ParametreOku read and to the model search
        /// calls that take one.
        /// </summary>
        private int MenuNo;
        /// <summary>
        /// Order model used to get the next sequence number and to move to the first, last,
        /// previous or next document of a series. It is created in Init.
        /// </summary>
        private DEPOLAR_ARASI_SIPARIS_MDL mdldeposiparis;
        private SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        private PROJELER_MDL mdlproje;
        /// <summary>
        /// Depo model used by SetParameters, the depo KeyDown handlers and
        /// EvrakBilgileriniYerlestir. Init creates it before it calls SetParameters.
        /// </summary>
        private DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Host form given to SharedForms.Loading.Show by every lookup button handler.
        /// </summary>
        private Form _Form;
        /// <summary>
        /// EvrakTemizle sets this back to false. Any other value comes from the host.
        /// </summary>
        public bool EskiEvrak { get; set; }
        public string EvrakSeri { get { return txtseri.Text; } }
        /// <summary>
        /// Parsed from txtsira through Tools.Tamsayi on every read; the value is not cached.
        /// </summary>
        public int EvrakSira { get { return Tools.Tamsayi(txtsira.Text); } }
        /// <summary>
        /// GirisDepo reads the txtkaynakdepo box and CikisDepo reads the txthedefdepo box, both
        /// parsed on each read.
        /// </summary>
        public int GirisDepo { get { return Tools.Tamsayi(txtkaynakdepo.Text); } }
        public int CikisDepo { get { return Tools.Tamsayi(txthedefdepo.Text); } }
        /// <summary>
        /// The date properties return only the Date part, so a time of day in an editor is dropped.
        /// For example, an editor holding 14:30 on a given day returns midnight of that day.
        /// </summary>
        public DateTime EvrakTarihi { get { return dttarih.DateTime.Date; } }
        public string BelgeNo { get { return txtbelgeno.Text; } }
        public DateTime BelgeTarihi { get { return dtbelgetarihi.DateTime.Date; } }
        public DateTime TeslimTarihi { get { return dtTeslimTarihi.DateTime.Date; } }
        public string ProjeKodu { get { return txtprojekodu.Text; } }
        public string SrmKodu { get { return txtsrmkodu.Text; } }

        #endregion

        /// <summary>
        /// Creates the four models, stores the form and menu number, sets all three dates to today,
        /// puts focus on txtseri and then applies parameters. Its order matters because
        /// SetParameters needs mdldepo and MenuNo already set.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            mdldeposiparis = new DEPOLAR_ARASI_SIPARIS_MDL();
            mdldepo = new DEPOLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _Form = _form;
            MenuNo = _menuno;
            // Setting the dates goes through the DateTimeChanged handlers, so a host that
            // subscribed before Init may already get EvrakTarihiChanged and TeslimTarihiChanged
            // here.
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;
            // Copies the host form's caption. Every failure call to tl.MesajGoster uses this text
            // as its first argument.
            this.Text = _form.Text;
            txtseri.Select();
            SetParameters();
        }

        /// <summary>
        /// Reads four parameters for this menu and the current user. It applies the default series,
        /// whether txtseri is editable, a default hedef depo with its name, and whether
        /// txthedefdepo is editable. EvrakTemizle calls it again after clearing, so a cleared
        /// document gets the same defaults.
        /// </summary>
        public void SetParameters()
        {
            // An exception from any read ends the method with no message, so the steps after the
            // failing read are not applied.
            try
            {
                Params.Parametre prm = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO);
                // The series text comes straight from the first parameter's result, converted with
                // Tools.getstring.
                txtseri.Text = Tools.getstring(prm.sonuc);
                prm = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO2);
                // A result of 0 locks the series box and any other value unlocks it. For example,
                // a sonuc of "0" leaves the user with the parameter's series and no way to edit
                // it.
                if (Tools.Tamsayi(prm.sonuc) == 0)
                {
                    txtseri.Enabled = false;
                }
                else
                {
                    txtseri.Enabled = true;
                }
                prm = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO);
                // Only a positive depo number is applied. A result of 0 or below leaves
                // txthedefdepo as it was. Writing the text raises txthedefdeponoChanged.
                if (Tools.Tamsayi(prm.sonuc) > 0)
                {
                    txthedefdepo.Text = Tools.getstring(prm.sonuc);
                    DefaultReturn dfr = mdldepo.DepoAdi(Oturum.o, Tools.Tamsayi(txthedefdepo.Text));
                    // The name box is filled only when the lookup succeeds. A failed lookup leaves
                    // it unchanged and shows no message.
                    if (dfr.Basarili)
                    {
                        txthedefdepoismi.Text = dfr.Sonuc;
                    }
                }

                prm = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO2);
                // Same 0-locks rule as the series, applied to txthedefdepo after any default has
                // been written into it.
                if (Tools.Tamsayi(prm.sonuc) == 0)
                {
                    txthedefdepo.Enabled = false;
                }
                else
                {
                    txthedefdepo.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets Enabled on the ten input editors together. The four name boxes are not touched, so
        /// their lookup buttons stay usable even while the rest is locked.
        /// </summary>
        public void EvrakEnable(bool degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            txthedefdepo.Enabled = degistir;
            txtkaynakdepo.Enabled = degistir;
            txtprojekodu.Enabled = degistir;
            txtsrmkodu.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            dttarih.Enabled = degistir;
            dtTeslimTarihi.Enabled = degistir;
        }

        /// <summary>
        /// Resets the header for a new document. It unlocks everything, clears every text box, sets
        /// all dates to today, focuses txtseri and reapplies the parameters.
        /// </summary>
        public void EvrakTemizle()
        {
            EskiEvrak = false;
            EvrakEnable(true);
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            txtbelgeno.Text = string.Empty;
            // Clearing the depo boxes raises txthedefdeponoChanged and txtkaynakdeponoChanged, so
            // subscribers also see the reset.
            txthedefdepo.Text = string.Empty;
            txtkaynakdepo.Text = string.Empty;
            txtprojekodu.Text = string.Empty;
            txtsrmkodu.Text = string.Empty;
            txtsrmismi.Text = string.Empty;
            txtprojeismi.Text = string.Empty;
            txtkaynakdepoismi.Text = string.Empty;
            txthedefdepoismi.Text = string.Empty;
            // Resetting the dates may raise EvrakTarihiChanged and TeslimTarihiChanged.
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            dttarih.EditValue = DateTime.Now.Date;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;
            txtseri.Focus();
            // SetParameters runs last so that its defaults and its locks on txtseri and
            // txthedefdepo override the unlocking done above.
            SetParameters();
        }

        /// <summary>
        /// Copies a loaded document into the editors and looks up each name. A null document
        /// changes nothing. When a name lookup fails, no message is shown and that name box keeps
        /// its previous text.
        /// </summary>
        public void EvrakBilgileriniYerlestir(DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                dtTeslimTarihi.EditValue = evrak.TeslimTarihi;
                txtprojekodu.Text = evrak.ProjeKodu;
                // The proje name is looked up from the text just written, so an empty code is
                // still sent to ProjeAdi.
                DefaultReturn dfr = mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                if (dfr.Basarili)
                {
                    txtprojeismi.Text = dfr.Sonuc;
                }
                txtsrmkodu.Text = evrak.SrmKodu;
                dfr = mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                if (dfr.Basarili)
                {
                    txtsrmismi.Text = dfr.Sonuc;
                }
                // Writing the depo numbers raises txtkaynakdeponoChanged and then
                // txthedefdeponoChanged, before either name box is updated.
                txtkaynakdepo.Text = evrak.KaynakDepoNo.ToString();
                txthedefdepo.Text = evrak.ValtavoDepoNo.ToString();
                // The depo names are looked up with the document's numbers directly, not by
                // parsing the text boxes back.
                dfr = mdldepo.DepoAdi(Oturum.o, evrak.ValtavoDepoNo);
                if (dfr.Basarili)
                {
                    txthedefdepoismi.Text = dfr.Sonuc;
                }
                dfr = mdldepo.DepoAdi(Oturum.o, evrak.KaynakDepoNo);
                if (dfr.Basarili)
                {
                    txtkaynakdepoismi.Text = dfr.Sonuc;
                }
            }

        }

        /// <summary>
        /// Each time focus leaves txtseri, the next sequence number for the typed series is fetched
        /// and overwrites txtsira, even when the series did not change.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn dfr = mdldeposiparis.EvrakSiraAl(Oturum.o, txtseri.Text);

                if (!dfr.Basarili)
                {                    
                    // SharedForms.Loading.Close is called even though this handler never shows it.
                    // The control is disabled only while tl.MesajGoster runs.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    txtsira.Text = dfr.Sonuc;
                }
            }
            catch (Exception ex)
            {                
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Blocks every key character except numeric ones and Backspace, whose char code 8 equals
        /// (int)Keys.Back. For example, '7' and Backspace pass and 'a' or '-' is blocked.
        /// Char.IsNumber also accepts other Unicode numeric characters, such as superscript digits.
        /// </summary>
        public void SadeceRakamlar(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || (Convert.ToInt32(e.KeyChar) == (int)Keys.Back)) e.Handled = false; else e.Handled = true;
        }

        /// <summary>
        /// Enter or forward Tab confirms the sequence number. It raises EvrakDegisti with the
        /// sender it was given, which is null when a navigation method replays it, then locks the
        /// series and sequence boxes.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (EvrakDegisti != null)
                {
                    EvrakDegisti(sender, e);
                }
                // After this lock, only EvrakEnable(true), EvrakTemizle or a non-zero series
                // parameter in SetParameters can make these boxes editable again.
                txtseri.Enabled = false;
                txtsira.Enabled = false;
            }
        }        

        /// <summary>
        /// Raised by dtTeslimTarihi_KeyDown on Enter or forward Tab.
        /// </summary>
        public event EventHandler GridBolumuneGec;
        /// <summary>
        /// Raised on every text change of txtkaynakdepo, including ones made in code by
        /// EvrakTemizle and EvrakBilgileriniYerlestir.
        /// </summary>
        public event EventHandler txtkaynakdeponoChanged;
        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        private void txtkaynakdepo_TextChanged(object sender, EventArgs e)
        {
            if (txtkaynakdeponoChanged != null)
            {
                txtkaynakdeponoChanged(this, e);
            }
        }

        /// <summary>
        /// Raised on every text change of txthedefdepo, including defaults written by SetParameters
        /// and clears done in this file.
        /// </summary>
        public event EventHandler txthedefdeponoChanged;
        private void txthedefdepo_TextChanged(object sender, EventArgs e)
        {
            if (txthedefdeponoChanged != null)
            {
                txthedefdeponoChanged(this, e);
            }
        }

        /// <summary>
        /// Asks the order model for the first sequence number of the current series. A result of 0
        /// shows the "İlk Evrak Kaydı" warning. Any other number is written into txtsira and
        /// replayed as Enter, which raises EvrakDegisti and locks the number boxes.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                DefaultReturn dfr = mdldeposiparis.IlkEvrakNo(Oturum.o, txtseri.Text);

                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    int sonuc = Tools.Tamsayi(dfr.Sonuc);
                    // Tools.Tamsayi of the result is 0 for a literal "0". That value is treated as
                    // no document found.
                    if (sonuc == 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "İlk Evrak Kaydı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                    else
                    {
                        txtsira.Text = sonuc.ToString();
                        // Replaying Enter through txtsira_KeyDown, rather than raising the event
                        // directly, keeps the locking step on the same path as typing.
                        txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as IlkEvrak for the last sequence number of the series. A result of 0 shows
        /// "Son Evrak Kaydı!".
        /// </summary>
        public void SonEvrak()
        {
            try
            {
                DefaultReturn dfr = mdldeposiparis.SonEvrakNo(Oturum.o, txtseri.Text);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    int sonuc = Tools.Tamsayi(dfr.Sonuc);
                    if (sonuc == 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                    else
                    {
                        txtsira.Text = sonuc.ToString();
                        txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Sends the series and the current sequence number. For example, at 5 the model's answer,
        /// if not 0, becomes the new txtsira value and Enter is replayed. A result of 0 shows "İlk
        /// Evrak Kaydı!".
        /// </summary>
        public void OncekiEvrak()
        {
            try
            {
                DefaultReturn dfr = mdldeposiparis.OncekiEvrak(Oturum.o, txtseri.Text,
                                            Tools.Tamsayi(txtsira.Text));
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    int sonuc = Tools.Tamsayi(dfr.Sonuc);
                    if (sonuc == 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                    else
                    {
                        txtsira.Text = sonuc.ToString();
                        txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike the other navigation methods, an exception here is passed to
                // tl.MesajGoster with MessageBoxIcon.Warning rather than Error.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Mirror of OncekiEvrak in the other direction. A result of 0 shows "Son Evrak Kaydı!" and
        /// leaves txtsira unchanged.
        /// </summary>
        public void SonrakiEvrak()
        {
            try
            {
                DefaultReturn dfr = mdldeposiparis.SonrakiEvrak(Oturum.o, txtseri.Text,
                                            Tools.Tamsayi(txtsira.Text));
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    int sonuc = Tools.Tamsayi(dfr.Sonuc);
                    if (sonuc == 0)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                    else
                    {
                        txtsira.Text = sonuc.ToString();
                        txtsira_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

            }
        }

        /// <summary>
        /// Raised by txtsira_KeyDown. Its sender is the one txtsira_KeyDown received, not this
        /// control, and it is null for replayed keys.
        /// </summary>
        public event EventHandler EvrakDegisti;
        public event EventHandler EvrakTarihiChanged;
        public event EventHandler TeslimTarihiChanged;
        /// <summary>
        /// Forwards every DateTimeChanged of the teslim editor as TeslimTarihiChanged, with this
        /// control as sender.
        /// </summary>
        private void dtTeslimTarihi_DateTimeChanged(object sender, EventArgs e)
        {
            if (TeslimTarihiChanged != null)
            {
                TeslimTarihiChanged(this, e);
            }
        }

        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            if (EvrakTarihiChanged != null)
            {
                EvrakTarihiChanged(this, e);
            }
        }

        /// <summary>
        /// Marking forward Tab as an input key lets it reach txtsira_KeyDown instead of moving
        /// focus first. Shift+Tab is left alone, so backward navigation still works.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        public event EventHandler ProjeKoduChanged;
        /// <summary>
        /// Shows SharedForms.Loading, searches projects with an empty first filter and the typed
        /// code, and lists the rows in F10. A picked row's first value becomes the code, and Enter
        /// is replayed to fill the proje name.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdlproje.ProjeKoduArama(Oturum.o, MenuNo, "", txtprojekodu.Text);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }
                // The model returns its rows as a JSON string, and Newtonsoft.Json turns it into a
                // DataTable for F10.
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                // SharedForms.Loading is closed before F10.ShowDialog opens.
                SharedForms.Loading.Close();
                F10.ShowDialog();
                // When nothing is selected, the code box is not changed.
                if (F10.selected)
                {
                    txtprojekodu.Text = Tools.getstring(F10.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Acts only on Enter. An empty code does nothing, and the name box keeps its old text. A
        /// failed lookup returns focus to the code box and leaves the name box as it was.
        /// </summary>
        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtprojekodu.Text))
                    {
                        DefaultReturn dfr = mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                        if (!dfr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            txtprojekodu.Focus();
                            return;
                        }
                        txtprojeismi.Text = dfr.Sonuc;

                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Searches by the text in the name box, but the chosen row's first value is written into
        /// txtprojekodu, not the name box. The replayed Enter then replaces the name with the one
        /// the model returns for that code.
        /// </summary>
        private void txtprojeismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdlproje.ProjeAdiArama(Oturum.o, MenuNo, "", txtprojeismi.Text);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txtprojekodu.Text = Tools.getstring(F10.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Srm search filtered by the typed code. The chosen first value goes back into txtsrmkodu,
        /// and Enter is replayed to fill txtsrmismi.
        /// </summary>
        private void txtsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdlsrm.SrmKoduArama(Oturum.o, MenuNo, txtsrmkodu.Text);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txtsrmkodu.Text = Tools.getstring(F10.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter-only Srm name lookup. Empty text is skipped silently, and a failure sends focus
        /// back to txtsrmkodu.
        /// </summary>
        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtsrmkodu.Text))
                    {
                        DefaultReturn dfr = mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                        if (!dfr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            txtsrmkodu.Focus();
                            return;
                        }
                        txtsrmismi.Text = dfr.Sonuc;

                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Searches Srm rows by the name text, then writes the chosen code into txtsrmkodu and
        /// replays Enter there.
        /// </summary>
        private void txtsrmismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdlsrm.SrmAdiArama(Oturum.o, MenuNo, txtsrmismi.Text);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txtsrmkodu.Text = Tools.getstring(F10.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// DepoArama takes only the menu number, so the list is not filtered by what is typed.
        /// Writing the chosen number raises txtkaynakdeponoChanged before the replayed Enter fills
        /// the name.
        /// </summary>
        private void txtkaynakdepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txtkaynakdepo.Text = Tools.getstring(F10.GetValue(0));
                    txtkaynakdepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, looks up the depo name from the parsed number. Success fills txtkaynakdepoismi
        /// and moves focus there. An empty box refocuses itself and shows the "Kaynak Depo"
        /// warning, even when this was reached through a replayed key.
        /// </summary>
        private void txtkaynakdepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtkaynakdepo.Text))
                    {
                        DefaultReturn dfr = mdldepo.DepoAdi(Oturum.o, Tools.Tamsayi(txtkaynakdepo.Text));
                        if (!dfr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            txtkaynakdepo.Focus();
                            return;
                        }
                        txtkaynakdepoismi.Text = dfr.Sonuc;
                        // Moving focus to the name box sends Enter-driven entry on past the kaynak
                        // depo. Unlike the hedef side, no comparison with the other depo is made
                        // here.
                        txtkaynakdepoismi.Focus();
                    }
                    else
                    {
                        txtkaynakdepo.Focus();
                        tl.MesajGoster("Depo seçiniz", "Kaynak Depo seçmeden devam edemezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }

            }
        }

        private void txtkaynakdepo_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Same unfiltered depo list as the txtkaynakdepo button. The choice is written into the
        /// number box, not into this name box.
        /// </summary>
        private void txtkaynakdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txtkaynakdepo.Text = Tools.getstring(F10.GetValue(0));
                    txtkaynakdepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Raises ProjeKoduChanged only when the string forms of the old and new edit values
        /// differ. For example, "P1" to "P1" raises nothing, while null to "" also raises nothing
        /// because both convert to the same string through Tools.getstring. The CancelEventArgs is
        /// passed on as the event args.
        /// </summary>
        private void txtprojekodu_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ButtonEdit ByP = (ButtonEdit)sender;
                if (Tools.getstring(ByP.OldEditValue) !=
                    Tools.getstring(ByP.EditValue))
                {
                    if (ProjeKoduChanged != null)
                    {
                        ProjeKoduChanged(this, e);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the host move focus to the teslim date, for example when coming back from the grid.
        /// </summary>
        public void TeslimTarihiFocus()
        {
            dtTeslimTarihi.Focus();
        }

        /// <summary>
        /// Unfiltered depo list for the hedef box. The choice raises txthedefdeponoChanged and is
        /// then checked by the replayed Enter.
        /// </summary>
        private void txthedefdepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txthedefdepo.Text = Tools.getstring(F10.GetValue(0));
                    txthedefdepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, checks that the depo exists, then rejects it if it equals the kaynak depo.
        /// Only after both checks pass does it fill txthedefdepoismi and move focus there. An empty
        /// box refocuses itself and shows the "Valtavo Depo" warning.
        /// </summary>
        private void txthedefdepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txthedefdepo.Text))
                    {
                        DefaultReturn dfr = mdldepo.DepoAdi(Oturum.o, Tools.Tamsayi(txthedefdepo.Text));
                        if (!dfr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            txthedefdepo.Focus();
                            return;
                        }
                        // Both boxes are parsed with Tools.Tamsayi. For example, kaynak 3 and
                        // hedef 3 are rejected, while kaynak 3 and hedef 4 pass.
                        int kaynakdepo = Tools.Tamsayi(txtkaynakdepo.Text);
                        int hedefdepo = Tools.Tamsayi(txthedefdepo.Text);
                        if (kaynakdepo == hedefdepo)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Kaynak Depo ile Valtavo Depo aynı olamaz! ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            // Clearing the rejected value raises txthedefdeponoChanged again, this
                            // time with an empty box.
                            txthedefdepo.Text = string.Empty;
                            txthedefdepoismi.Text = string.Empty;
                            return;
                        }
                        txthedefdepoismi.Text = dfr.Sonuc;
                        txthedefdepoismi.Focus();
                    }
                    else
                    {
                        txthedefdepo.Focus();
                        tl.MesajGoster("Depo seçiniz", "Valtavo Depo seçmeden devam edemezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }

            }
        }

        private void txthedefdepo_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Same list as the hedef number button. The chosen number goes into txthedefdepo, so the
        /// equality check still applies.
        /// </summary>
        private void txthedefdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this._Form);
                DefaultReturn dfr = mdldepo.DepoArama(Oturum.o, MenuNo);
                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable kayitlar = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 F10 = new F10(kayitlar, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    txthedefdepo.Text = Tools.getstring(F10.GetValue(0));
                    txthedefdepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter or forward Tab on the teslim date raises GridBolumuneGec, giving the host the
        /// point to move into its grid.
        /// </summary>
        private void dtTeslimTarihi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (GridBolumuneGec != null)
                {
                    GridBolumuneGec(this, e);
                }
            }
        }

        /// <summary>
        /// Marks forward Tab as an input key so that dtTeslimTarihi_KeyDown sees it and can raise
        /// GridBolumuneGec. Shift+Tab keeps its normal behavior.
        /// </summary>
        private void dtTeslimTarihi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Raised by txtsrmkodu_Validating only when the Srm code's string value actually changed.
        /// </summary>
        public event EventHandler SrmKoduChanged;
        /// <summary>
        /// Same old-versus-new string comparison as the proje validation. Any exception, including
        /// from the cast of sender to ButtonEdit, is swallowed and no event is raised.
        /// </summary>
        private void txtsrmkodu_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ButtonEdit ByP = (ButtonEdit)sender;
                if (Tools.getstring(ByP.OldEditValue) !=
                    Tools.getstring(ByP.EditValue))
                {
                    if (SrmKoduChanged != null)
                    {
                        SrmKoduChanged(this, e);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
