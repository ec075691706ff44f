/*
 * Drives the header fields, document-number navigation and line grid of a document entry form.
 * Each lookup button sends a search through one of the _mdl fields and turns the JSON text in
 * Result.Sonuc into a DataTable. It shows that table in an F10 dialog and, when a row is selected,
 * copies column 0 into the code box and replays that box's Enter handler so the matching name is
 * fetched. The series, sequence and navigation handlers all lead into txtsira_KeyDown, which loads
 * the document with EvrakGetir and then locks the series and sequence boxes. Line rows live in
 * _data: SatirEkle adds them one blank row at a time, and the grid key handler calls it to move on
 * to a new line. Failures are passed to _tl.MesajGoster, with the form disabled while that call
 * runs.
 */
using Utilities = TeldaRia.Utilities;
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using ReelClassLibrary.MIKRO;
    using ReelClassLibrary.MIKRO.ORTAK;
    using ReelClassLibrary.ORTAK.ENUM;
    using WelmeVia;
    using BririLix.Sistem;
    using BririLix.UserControl;
    using ZallaNix.MIKRO.MDL;
    using TeldaRia;

    public partial class frm_247_SatinalmaSiparis : RibbonForm
    {
        /// <summary>
        /// Enter on the currency lookup moves focus to the address number box, the first step of
        /// the header's Enter-key chain.
        /// </summary>
        private void lookupdoviz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtadresno.Focus();
            }
        }
        /// <summary>
        /// Searches addresses for the account code in txtcarikod, passing the form Tag converted to
        /// an integer, and shows the result table in an F10 dialog. A selected row puts its column
        /// 0 value into txtadresno, and AdresGetir is then called to fill the rest of the address.
        /// The form is re-enabled before the dialog opens and again after it is disposed.
        /// </summary>
        private void txtadresno_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdladres.CariAdresArama(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(Tag),
                    txtcarikod.Text);
                // When the search fails, Result.Sonuc carries message text instead of JSON. The
                // loading indicator is closed first, and the method returns before any
                // deserialization is attempted.
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // On success Result.Sonuc holds a JSON table. It is turned into a DataTable and
                // handed to F10 together with this form's Size and Location.
                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);
                SharedForms.Loading.Close();
                Enabled = true;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtadresno.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    AdresGetir();
                }

                f10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// Enter on the address number moves focus on to the address text box.
        /// </summary>
        private void txtadresno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtadres.Focus();
            }
        }

        // Yalnızca rakam girilebilen bir texatbox kontrolü tanımlamak için kullandık...
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, and code 8 is backspace. For
            // example '7' and backspace pass through with Handled false, while 'a', '-' or ',' are
            // swallowed with Handled true. The address number, depot number and sequence boxes use
            // this as their KeyPress filter.
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Restricts the address number box to numeric characters and backspace through
        /// SadeceRakam.
        /// </summary>
        private void txtadresno_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Searches by the code typed in txtsrmkodu, shows the matches in F10 and, on selection,
        /// writes column 0 back into txtsrmkodu. Calling txtsrmkodu_KeyDown with a synthetic Return
        /// key then fetches the name, so the lookup and typing paths share one name-fill step.
        /// </summary>
        private void txtsrmkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdlsrmmerkezi.SrmKoduArama(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(Tag),
                    txtsrmkodu.Text);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);

                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtsrmkodu.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter with a non-empty code, fetches the name through SorumlulukMerkeziIsmi and puts
        /// Result.Sonuc into txtsrmismi. An empty code does nothing and leaves the name box
        /// unchanged. A failed lookup shows the message and returns focus to the code box so it can
        /// be corrected. sender is not read, which lets the lookup buttons call this with null.
        /// </summary>
        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtsrmkodu.Text))
                    {
                        DefaultReturn Res = _mdlsrmmerkezi.SorumlulukMerkeziIsmi(Utilities.Oturum.o,
                        txtsrmkodu.Text);
                        if (!Res.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, Res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtsrmkodu.Focus();
                            return;
                        }

                        txtsrmismi.Text = Res.Sonuc;
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches by the text in the name box, but the selected row's column 0 is written to the
        /// code box, not the name box. The name then comes from txtsrmkodu_KeyDown, so both boxes
        /// match the chosen row.
        /// </summary>
        private void txtsrmismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdlsrmmerkezi.SrmAdiArama(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(Tag),
                    txtsrmismi.Text);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtsrmkodu.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// Lists depots through DepoArama with only the form Tag as filter; the typed depot number
        /// is not passed. The chosen column 0 goes into txtdepono, and the depot Enter handler
        /// fills in the name.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdldep.DepoArama(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(Tag));
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtdepono.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// Converts the typed depot number with Tamsayi before calling DepoAdi. On success the name
        /// is shown and focus goes to the name box. An empty number also moves focus to the name
        /// box without any lookup. On failure focus stays on the number box.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtdepono.Text))
                    {
                        DefaultReturn Res = _mdldep.DepoAdi(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(txtdepono.Text));
                        if (!Res.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, Res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtdepono.Focus();
                            return;
                        }

                        txtdepoismi.Text = Res.Sonuc;
                        txtdepoismi.Focus();
                    }
                    else
                    {
                        txtdepoismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Restricts the depot number box to numeric characters and backspace, matching the integer
        /// conversion done in txtdepono_KeyDown.
        /// </summary>
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }


        #region | Depo Arama Kontrol

        /// <summary>
        /// Runs the same DepoArama listing as the depot number button, ignoring the text in the
        /// name box. The chosen number is then routed through txtdepono_KeyDown, which fills this
        /// box.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdldep.DepoArama(Utilities.Oturum.o, WelmeVia.Tools.Tamsayi(Tag));
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtdepono.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Marking Tab without Shift as an input key stops WinForms from using it to move focus, so
        /// the control receives it in its KeyDown event. Shift+Tab still moves focus backwards.
        /// </summary>
        private void txtteslimturu_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
                e.IsInputKey = true;

        }

        /// <summary>
        /// Needed so that txtsira_KeyDown sees a plain Tab and can load the document on Tab as well
        /// as on Enter.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
                e.IsInputKey = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Enter or Tab loads the document for the current series and sequence through EvrakGetir.
        /// It then disables both boxes, so the number of the loaded document cannot be edited
        /// afterwards. The navigation buttons set txtsira and call this with a synthetic Return to
        /// reuse the same load.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                EvrakGetir();

                txtseri.Enabled = false;
                txtsira.Enabled = false;
            }
        }

        /// <summary>
        /// When focus leaves the series box, EvrakSiraAl is asked for a sequence number for that
        /// series, using siptip and sipcins. Result.Sonuc is written into txtsira before focus
        /// moves there. This runs on every leave, so any sequence typed earlier is replaced.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn Result = _mdlsiparis.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, siptip, sipcins);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                txtsira.Text = Result.Sonuc;
                txtsira.Focus();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// Passes only the date part to UC_ODP.ReferansTarih, so 14:30 on a given day becomes
        /// midnight of that day. Focus then moves to the document number box.
        /// </summary>
        private void dttarih_DateTimeChanged(object sender, EventArgs e)
        {
            UC_ODP.ReferansTarih = dttarih.DateTime.Date;
            txtbelgeno.Focus();
        }

        #region | Plasiyer Kontroller

        /// <summary>
        /// Searches with the typed text via CariPersonelArama. Unlike most of the other lookups,
        /// the form is disabled while F10 is open and re-enabled after it is disposed. Focus then
        /// moves to dtTeslimTarihi whether or not a row was chosen.
        /// </summary>
        private void txtplasiyerkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn Result = _mdlcaripers.CariPersonelArama(Utilities.Oturum.o, txtplasiyerkodu.Text);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dtable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(
                        Result.Sonuc);
                F10 f10 = new F10(dtable, Size, Location);
                SharedForms.Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtplasiyerkodu.Text = WelmeVia.Tools.getstring(f10.GetValue(0));
                    txtplasiyerkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
                Enabled = true;
                dtTeslimTarihi.Focus();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }

        }

        /// <summary>
        /// On Enter, fetches the text for the code through CariPersonelAdSoyad into txtplasiyerismi
        /// and moves focus to dtTeslimTarihi. A failed lookup also moves focus to dtTeslimTarihi
        /// and leaves the previous text in place. An empty code keeps focus on the code box.
        /// </summary>
        private void txtplasiyerkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtplasiyerkodu.Text))
                    {
                        DefaultReturn Res = _mdlcaripers.CariPersonelAdSoyad(Utilities.Oturum.o, txtplasiyerkodu.Text);
                        if (!Res.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, Res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            dtTeslimTarihi.Focus();
                            return;
                        }

                        txtplasiyerismi.Text = Res.Sonuc;
                        dtTeslimTarihi.Focus();
                    }
                    else
                    {
                        txtplasiyerkodu.Focus();
                    }
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Enabled = true;
                }
            }
        }

        #endregion

        #region | Evrak NO Gezinme Butonları

        /// <summary>
        /// Asks IlkEvrakNo for a sequence number for the current series, siptip and sipcins. A
        /// result of 0 only shows a message and leaves the form as it is. Any other value, for
        /// example "12", becomes txtsira "12" and is loaded through txtsira_KeyDown, which also
        /// locks the series and sequence boxes.
        /// </summary>
        private void btnIlkKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn Result = _mdlsiparis.IlkEvrakNo(Utilities.Oturum.o, siptip, sipcins, txtseri.Text);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var _sira = WelmeVia.Tools.Tamsayi(Result.Sonuc);
                if (_sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                txtsira.Text = _sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }
        /// <summary>
        /// Same flow as the first-record button, but OncekiEvrakNo also receives the current
        /// sequence as an integer to work from. A result of 0 shows the first-record message and
        /// leaves the current document open.
        /// </summary>
        private void btnOncekiKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn Result = _mdlsiparis.OncekiEvrakNo(Utilities.Oturum.o, siptip, sipcins, txtseri.Text,
                    WelmeVia.Tools.Tamsayi(txtsira.Text));
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var _sira = WelmeVia.Tools.Tamsayi(Result.Sonuc);
                if (_sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "İlk Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                txtsira.Text = _sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same flow using SonEvrakNo; a 0 result shows the last-record message instead of loading.
        /// </summary>
        private void btnSonKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn Result = _mdlsiparis.SonEvrakNo(Utilities.Oturum.o, siptip, sipcins, txtseri.Text);
                if (!Result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, Result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var _sira = WelmeVia.Tools.Tamsayi(Result.Sonuc);
                if (_sira == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                txtsira.Text = _sira.ToString();
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Builds the layout file path from LayOutFolder, the form Tag as an integer, the session
        /// user id and the grid view name, then restores the grid layout from it. For example, Tag
        /// 247, user 5 and view gridviewsiparis give LayOutFolder\247_5_gridviewsiparis.xml. Any
        /// exception is swallowed, so the grid keeps whatever layout it already had.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                var _yol = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + WelmeVia.Tools.Tamsayi(Tag).ToString() + "_" +
                           Utilities.Oturum.o.session.userid + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.RestoreLayoutFromXml(_yol);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds a line only when _data has no row with an empty kod, so repeated calls never stack
        /// blank lines. The new row takes its TeslimTarihi, ProjeKodu and SrmKodu values from the
        /// form's current ones. In both cases the last grid row is focused and the editor opens on
        /// its first visible column.
        /// </summary>
        public void SatirEkle()
        {
            var _Row = _data.Find(x => x.kod == String.Empty);
            if (_Row == null)
            {
                var _Data = new SIPARIS_SATIR_BILGILERI();
                // new Guid() equals Guid.Empty, which is what btnSatirSil checks to decide whether
                // a line can be removed from the grid.
                _Data.recordguid = new Guid();
                _Data.kod = String.Empty;
                _Data.TeslimTarihi = TeslimTarihi;
                _Data.projekodu = ProjeKodu;
                _Data.stoksrmkodu = SrmKodu;

                _data.Add(_Data);
                RefreshGrid();
            }


            // Focuses handle RowCount - 1; with three rows, that is handle 2. The existing blank
            // row is not searched for, so focus goes to the last row even when that row is not the
            // blank one.
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        private void btnSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirEkle();
        }
        #region | Satir Sil

        /// <summary>
        /// Does nothing when no data row is focused (negative handle). Only a row whose recordguid
        /// is Guid.Empty, such as one created by SatirEkle, is deleted; other rows stay. When _data
        /// has no rows left, EvrakTemizle is called.
        /// </summary>
        private void btnSatirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridviewsiparis.FocusedRowHandle < 0)
                return;

            var Secilen = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
            if (Secilen.recordguid == System.Guid.Empty)
                gridviewsiparis.DeleteRow(gridviewsiparis.FocusedRowHandle);

            if (_data.Count == 0)
                EvrakTemizle();
        }
        #endregion

        /// <summary>
        /// PostEditor first commits the value being typed, so the checks below see it. On Enter or
        /// Tab in the kod column while HataliKod is set, the key is consumed and focus stays on
        /// kod. Other keys and positions fall through to the grid's own handling.
        /// </summary>
        private void gridcontrolsiparis_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (view.FocusedColumn.FieldName == "kod" && HataliKod)
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                }
                else
                {
                    // The last visible column has VisibleIndex equal to count minus one; with six
                    // visible columns, that is index 5. On the last row there, an empty kod sends
                    // focus back to kod. Otherwise SatirEkle adds a line and editing starts on its
                    // first visible column.
                    if (view.FocusedColumn.VisibleIndex == (view.VisibleColumns.Count - 1))
                    {
                        if (view.IsLastRow)
                        {
                            // eğer grid son kolonda işlem tamamlanmamışsa ürün kodunu al
                            if (string.IsNullOrEmpty(WelmeVia.Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                            {
                                view.FocusedColumn = view.Columns["kod"];
                                e.Handled = true;
                                return;
                            }

                            SatirEkle();
                            view.MoveNext();
                            view.FocusedColumn = view.GetVisibleColumn(0);
                            view.ShowEditor();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// For the four miktar columns, a value of 0 is shown as an empty cell, while for example
        /// 2.5 keeps its normal text. Only the display text changes; the underlying value stays the
        /// same.
        /// </summary>
        private void gridviewsiparis_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (WelmeVia.Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }
    }
}
