/*
 * Header control for a stock transfer slip between warehouses. It holds the slip series and
 * sequence, the slip and document dates, the document number and the warehouse, and exposes them
 * as read-only properties for the hosting form. Init must run first, because it creates the data
 * models and stores the form and menu number that every lookup and parameter read uses. Leaving
 * the series field fetches a sequence number, and Enter or Tab in the sequence field raises
 * EvrakDegisti and locks both fields until EvrakTemizle. The warehouse is checked on Enter, typed
 * directly or picked through the search button, and then GridBolumuneGec is raised.
 */
#region

using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;

#endregion

namespace BririLix.UserControl
{
    public partial class UC_StokVirmanEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        #region Enumerations

        /// <summary>
        /// Kind and slip type are fixed for this control, and both are sent with every
        /// sequence-number request so numbering stays within transfer slips.
        /// </summary>
        private readonly STOKHAREKET_CINS STOKHAREKETCINS = STOKHAREKET_CINS.Virman;

        private readonly STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.Depolar_arasi_Virman_Fisi;

        #endregion

        #region Variables


        private readonly Sistem.Tools tl = new Sistem.Tools();

        private Form _Form;
        /// <summary>
        /// Stays null until Init runs, so the series Leave handler and the navigation methods
        /// depend on Init having been called first.
        /// </summary>
        private STOK_HAREKETLERI_MDL mdlvirman;
        private DEPOLAR_MDL mdldepo;
        private PROJELER_MDL mdlproje;
        private SORUMLULUK_MERKEZLERI_MDL mdlsrm;

        /// <summary>
        /// Set by Init. It keys the per-user parameter reads in SetParameters and scopes the
        /// warehouse search.
        /// </summary>
        private int MenuNo;

        private readonly Params p = new Params();

        #region Contructors

        public UC_StokVirmanEvrak()
        {
            InitializeComponent();
        }

        #endregion

        #endregion

        #region Properties

        public bool EskiEvrak { get; set; }

        public string EvrakSeri => txtseri.Text;

        /// <summary>
        /// Parsed from the sequence box on every read, so it reflects whatever the box holds at
        /// that moment, including a number filled in by txtseri_Leave or EvrakaGit.
        /// </summary>
        public int EvrakSira => txtsira.Text.Tamsayi();

        public int DepoNo => txtdepono.Text.Tamsayi();

        /// <summary>
        /// The time part is dropped, so a value such as today at 14:30 reads back as today at
        /// midnight.
        /// </summary>
        public DateTime EvrakTarihi => dttarih.DateTime.Date;

        public string BelgeNo => txtbelgeno.Text;

        public DateTime BelgeTarihi => dtbelgetarihi.DateTime.Date;

        #endregion

        #region Event Handlers


        /// <summary>
        /// Raised only after a non-empty warehouse entry passes the lookup on Enter, which lets the
        /// host move the user into the line entry area.
        /// </summary>
        public event EventHandler GridBolumuneGec;

        /// <summary>
        /// Raised on every text change, including changes made in code by
        /// EvrakBilgileriniYerlestir, SetParameters and EvrakTemizle, not just on typing.
        /// </summary>
        public event EventHandler txtdeponoChanged;

        public event EventHandler EvrakDegisti;

        /// <summary>
        /// Must be called before any other member. It builds fresh model instances, sets both dates
        /// to today and puts the cursor in the series box.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            mdlvirman = new STOK_HAREKETLERI_MDL();
            mdldepo = new DEPOLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _Form = _form;
            MenuNo = _menuno;
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtseri.Select();
        }

        /// <summary>
        /// Resets the header for a new slip. Every input is re-enabled first and SetParameters runs
        /// last, so the user parameters can disable the series or warehouse boxes again and fill in
        /// their defaults.
        /// </summary>
        public void EvrakTemizle()
        {
            EskiEvrak = false;
            EvrakEnable(true);
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtbelgeno.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtseri.Focus();
            SetParameters();
        }

        /// <summary>
        /// A null slip leaves the fields untouched. The sequence box is not set here, and setting
        /// the date and warehouse raises EvrakTarihiChanged and txtdeponoChanged through their
        /// change handlers.
        /// </summary>
        public void EvrakBilgileriniYerlestir(STOK_VIRMAN_EVRAK_BILGILERI evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                txtseri.Text = evrak.EvrakSeri;
                txtdepono.Text = evrak.DepoNo.ToString();
                // The number written just above is replaced by the lookup result only when the
                // lookup succeeds; on failure the plain number stays.
                var rtDepo = mdldepo.DepoAdi(Utilities.Oturum.o, evrak.DepoNo);
                if (rtDepo.Basarili) txtdepono.Text = rtDepo.Sonuc;
            }
        }

        private void txtdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The loading form is closed on every exit path before any message box or the
                // modal dialog is shown.
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                var rt = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!rt.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The whole control is disabled while the message call runs and re-enabled
                    // afterwards. The same pattern repeats in every handler below.
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // The search result arrives as JSON text and is turned into a DataTable, which the
                // selection dialog receives together with this control's size and location.
                var dtdata = JsonConvert.DeserializeObject<DataTable>(rt.Sonuc);
                var dlg = new F10(dtdata, Size, Location);
                SharedForms.Loading.Close();
                dlg.ShowDialog();
                if (dlg.selected)
                {
                    txtdepono.Text = Tools.getstring(dlg.GetValue(0));
                    // Simulating Enter sends the picked value through the same check as a typed
                    // number, so a valid pick also raises GridBolumuneGec.
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                dlg.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is acted on, and an empty box does nothing: no lookup runs and no event
            // is raised.
            if (e.KeyCode == Keys.Return)
                try
                {
                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        // The text is parsed as an integer for the lookup. On failure the message
                        // is shown and focus returns to the box without raising GridBolumuneGec.
                        var rt = mdldepo.DepoAdi(Utilities.Oturum.o, txtdepono.Text.Tamsayi());
                        if (!rt.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, rt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtdepono.Focus();
                            return;
                        }

                        txtdepono.Focus();
                        if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
                            if (GridBolumuneGec != null)
                                GridBolumuneGec(this, e);
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                }
        }

        /// <summary>
        /// Does the same search as txtdepono_ButtonClick: load the list, show it in the selection
        /// dialog, and put the value at index 0 of the chosen row into the warehouse box before
        /// simulating Enter.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                var rt = mdldepo.DepoArama(Utilities.Oturum.o, MenuNo);
                if (!rt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var dtdata = JsonConvert.DeserializeObject<DataTable>(rt.Sonuc);
                var dlg = new F10(dtdata, Size, Location);
                SharedForms.Loading.Close();
                dlg.ShowDialog();
                if (dlg.selected)
                {
                    txtdepono.Text = Tools.getstring(dlg.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                dlg.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>
        /// Marking a key as handled drops it. For example, '5' and Backspace (char code 8) pass,
        /// while 'a' and '-' are dropped. KeyDown fires before KeyPress, so the Enter logic still
        /// runs.
        /// </summary>
        public void SadeceRakamlar(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakamlar(sender, e);
        }

        /// <summary>
        /// Enter or Tab, but not Shift+Tab, announces the chosen slip to the host and then locks
        /// series and sequence, so the loaded slip's number cannot be edited until EvrakTemizle
        /// re-enables them.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (EvrakDegisti != null) EvrakDegisti(sender, e);


                txtseri.Enabled = false;
                txtsira.Enabled = false;
            }
        }

        /// <summary>
        /// Runs every time focus leaves the series box. It asks for a sequence number for this
        /// series, slip type and kind, and overwrites whatever the sequence box held.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                var rt = mdlvirman.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!rt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                txtsira.Text = rt.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        /// <summary>The slip type and kind above as the dispatch note module's numbering takes them.</summary>
        private ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETEVRAKTIPI EvrakTipi => (ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETEVRAKTIPI)(int)STOKHAREKETEVRAKTIP;
        /// <summary>
        /// Both conversions go through int, so they hold only while each pair of enums keeps the
        /// same underlying numeric values.
        /// </summary>
        private ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETCINS Cins => (ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETCINS)(int)STOKHAREKETCINS;

        /// <summary>
        /// Loads the slip of the number found, as typing it and pressing Enter does; 0 (no slip that way) shows the
        /// message given instead.
        /// </summary>
        private void EvrakaGit(DefaultReturn dr, string yokMesaji)
        {
            // A failed call and a success whose number reads as 0 are both treated as "no slip". A
            // failure shows the call's own text, and a 0 shows yokMesaji.
            int sira = dr.Basarili ? dr.Sonuc.Tamsayi() : 0;
            if (sira == 0)
            {
                Enabled = false;
                tl.MesajGoster(Text, dr.Basarili ? yokMesaji : dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }
            // Example: a result of "42" writes 42 to the sequence box, and the simulated Enter
            // raises EvrakDegisti with txtsira as sender and locks both number fields.
            txtsira.Text = sira.ToString();
            txtsira_KeyDown(txtsira, new KeyEventArgs(Keys.Enter));
        }

        public void IlkEvrak()
        {
            try
            {
                EvrakaGit(mdlvirman.IlkEvrakNo(Utilities.Oturum.o, EvrakTipi, Cins, ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE.NORMAL, txtseri.Text), "İlk Evrak Kaydı!");
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        public void SonEvrak()
        {
            try
            {
                EvrakaGit(mdlvirman.SonEvrakNo(Utilities.Oturum.o, EvrakTipi, Cins, ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE.NORMAL, txtseri.Text), "Son Evrak Kaydı!");
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        public void OncekiEvrak()
        {
            try
            {
                // The current sequence is the starting point. When no earlier slip exists, the
                // same message as for the first slip is shown.
                EvrakaGit(mdlvirman.OncekiEvrakNo(Utilities.Oturum.o, EvrakTipi, Cins, ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE.NORMAL, txtseri.Text, EvrakSira), "İlk Evrak Kaydı!");
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        public void SonrakiEvrak()
        {
            try
            {
                EvrakaGit(mdlvirman.SonrakiEvrakNo(Utilities.Oturum.o, EvrakTipi, Cins, ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE.NORMAL, txtseri.Text, EvrakSira), "Son Evrak Kaydı!");
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        public void DepoFocus()
        {
            txtdepono.Focus();
        }

        /// <summary>
        /// Switches all six inputs together; the labels are left alone.
        /// </summary>
        public void EvrakEnable(bool degistir)
        {
            txtseri.Enabled = degistir;
            txtsira.Enabled = degistir;
            txtbelgeno.Enabled = degistir;
            dtbelgetarihi.Enabled = degistir;
            txtdepono.Enabled = degistir;
            dttarih.Enabled = degistir;
        }

        #region Parameters

        /// <summary>
        /// Reads four per-menu, per-user settings in order: default series, whether the series may
        /// be changed (0 disables it), default warehouse (applied only when greater than 0) and
        /// whether the warehouse may be changed. An exception stops the remaining reads with no
        /// message.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var rtx = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ParamEvrakSeri);
                txtseri.Text = Tools.getstring(rtx.sonuc);

                rtx = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ParamEvrakSeridenSorgula);
                if (Tools.Tamsayi(rtx.sonuc) == 0)
                    txtseri.Enabled = false;
                else
                    txtseri.Enabled = true;

                rtx = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ParamDepo);
                if (Tools.Tamsayi(rtx.sonuc) > 0)
                {
                    txtdepono.Text = Tools.getstring(rtx.sonuc);
                    var rt = mdldepo.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));
                    if (rt.Basarili) txtdepono.Text = rt.Sonuc;
                }

                rtx = p.ParametreOku(Oturum.o, MenuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.ParamDepoDegistir);
                if (Tools.Tamsayi(rtx.sonuc) == 0)
                    txtdepono.Enabled = false;
                else
                    txtdepono.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Tab is marked as an input key so txtsira_KeyDown receives it instead of losing it to
        /// focus navigation. Shift+Tab still moves backwards as usual.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift) e.IsInputKey = true;
        }

        public DateTime ReferansTarih { get; set; }

        /// <summary>
        /// Also fires when the date is set in code, for example by Init, EvrakTemizle or
        /// EvrakBilgileriniYerlestir.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            if (EvrakTarihiChanged != null) EvrakTarihiChanged(this, e);
        }

        private void txtdepono_TextChanged(object sender, EventArgs e)
        {
            if (txtdeponoChanged != null) txtdeponoChanged(this, e);
        }


        public event EventHandler EvrakTarihiChanged;
    }
}
