/*
 * Runs the header and line handling of a document editor control: it fills and clears header
 * fields, resolves names for typed codes, steps through saved documents by sequence number, and
 * appends looked-up stock rows to a grid. Each lookup calls a model object (_mdlcari, _mdlproje,
 * _mdlsrm, _mdldepo, _mdlstok, _mdlsth) that returns a DefaultReturn whose Sonuc holds either an
 * error text or a JSON or plain-text result. Search buttons load a JSON table into an F10 dialog.
 * A row picked there is copied into the code field, and the code field's Enter handler is then
 * called so that picking and typing share one name lookup. The rows live in the shared _dataLines
 * list, which RefreshGrid and Calculate read. Navigation writes the found number into
 * spinEvrakSira and replays Enter on it to load that document.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_MikroIrsaliyeEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods
        /// <summary>
        /// Fills in each incoming row from the stock service and appends it to _dataLines. The
        /// request is built from the current header (cari code, depot, document date), so those
        /// fields should be set before rows are added. Rows are changed in place. If any lookup
        /// fails, a warning is shown and the method returns at once: rows processed earlier stay in
        /// _dataLines, but the refresh, Calculate and focus steps at the end are skipped.
        /// </summary>
        public void SatirEkleArguments(List<IRSALIYE_SATIR> dataSource)
        {
            Loading.Show(Oturum.o, _form);
            // This 1-based counter drives the progress text only; for the third of five rows it
            // shows "Satır Sayısı: 3/5".
            var satirsay = 1;
            foreach (var item in dataSource)
            {
                var durum = string.Format("Satır Sayısı: {0}/{1}", satirsay, dataSource.Count);
                Loading.Description(durum);

                // DepoNo comes from the depot text through Tamsayi, and the date is truncated to
                // midnight. The KDV type is fixed to TEMELKDV for every row.
                ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST sreq = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST
                {
                    MenuNo = _menuNo,
                    Kod = item.Kod,
                    CariKod = txtcarikod.Text,
                    DepoNo = txtdepono.Text.Tamsayi(),
                    EvrakTarihi = dttarih.DateTime.Date,
                    KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.TEMELKDV
                };
                // This is one service call per row, so a list of N rows makes N stock requests
                // plus 3N unit calculations below.
                DefaultReturn dr = _mdlstok.StokBilgileri(Oturum.o, sreq);
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    return;
                }

                // The success result is JSON in dr.Sonuc. The tax values are read from the nested
                // vergi object of the response.
                ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE sres = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(dr.Sonuc);
                item.Isim = sres.sto_isim;
                item.Birim1 = sres.sto_birim1_ad;
                item.Birim2 = sres.sto_birim2_ad;
                item.Birim3 = sres.sto_birim3_ad;
                item.Birim4 = sres.sto_birim4_ad;
                item.VergiOrani = sres.vergi.vergiorani;
                item.VergiPointer = sres.vergi.vergipointer;
                item.VergiYuzde = sres.vergi.vergiyuzde;

                // StokBirimHesapla is called three times with the same stock code, the same 1 and
                // Miktar1, changing only the last argument (2, 3, 4). The results go to Miktar2,
                // Miktar3 and Miktar4, so the b1/b2/b3 names are one index behind the fields they
                // fill.
                decimal b1 = _mdlstok.StokBirimHesapla(Oturum.o, item.Kod, 1, item.Miktar1, 2);
                decimal b2 = _mdlstok.StokBirimHesapla(Oturum.o, item.Kod, 1, item.Miktar1, 3);
                decimal b3 = _mdlstok.StokBirimHesapla(Oturum.o, item.Kod, 1, item.Miktar1, 4);
                item.Miktar2 = b1;
                item.Miktar3 = b2;
                item.Miktar4 = b3;

                // The row is appended only after all its fields are filled, so a row whose lookup
                // failed never enters the list.
                _dataLines.Add(item);

                satirsay++;
            }
            // Order matters: the grid is rebuilt from _dataLines first, then the progress window
            // closes, then totals are recalculated over the new rows. Last, the caret is put in
            // the first visible column of the last row with its editor open, so typing can go on
            // there.
            RefreshGrid();
            Loading.Close();
            Calculate();
            // RowCount - 1 targets the last row; with an empty grid this is -1.
            gridViewIrsaliye.FocusedRowHandle = gridViewIrsaliye.RowCount - 1;
            gridViewIrsaliye.FocusedColumn = gridViewIrsaliye.GetVisibleColumn(0);
            gridViewIrsaliye.ShowEditor();
        }
        /// <summary>
        /// Resets the control to a blank new document. Fields are unlocked first, and the series
        /// and sequence editors are re-enabled separately because EvrakReadOnly does not touch
        /// them. The three dates default to today, and the payment plan is reset with today as
        /// well. SetParameters runs after the fields are blanked, so any values it writes are not
        /// wiped by this method. Calculate runs on the new empty list, and focus ends on the series
        /// box.
        /// </summary>
        public void EvrakTemizle()
        {
            EvrakReadOnly(false);
            txtseri.Enabled = true;
            spinEvrakSira.Enabled = true;
            txtseri.Text = string.Empty;
            spinEvrakSira.EditValue = null;
            dttarih.EditValue = DateTime.Now.Date;
            txtbelgeno.Text = string.Empty;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            lookupDoviz.EditValue = null;
            txtprojekodu.Text = string.Empty;
            txtprojeismi.Text = string.Empty;
            txtsrmkodu.Text = string.Empty;
            txtsrmismi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtdepoismi.Text = string.Empty;
            txtplasiyerkodu.Text = string.Empty;
            txtplasiyerismi.Text = string.Empty;
            dtKabulTarihi.EditValue = DateTime.Now.Date;
            UC_ODP.Temizle(DateTime.Now.Date);
            // This assigns a new list rather than clearing the old one, so a list taken from a
            // loaded document (see EvrakBilgileriniYerlestir) is left unchanged.
            _dataLines = new List<IRSALIYE_SATIR>();
            RefreshGrid();
            SetParameters();
            Calculate();
            txtseri.Focus();
        }
        /// <summary>
        /// Locks or unlocks every header editor and the payment plan control as a group. txtseri
        /// and spinEvrakSira are not part of the group and keep their state. The depot search
        /// buttons check ReadOnly themselves, which is why that flag also blocks their searches.
        /// </summary>
        public void EvrakReadOnly(bool readOnly)
        {
            dttarih.ReadOnly = readOnly;
            txtbelgeno.ReadOnly = readOnly;
            dtbelgetarihi.ReadOnly = readOnly;
            txtcarikod.ReadOnly = readOnly;
            txtcariunvan.ReadOnly = readOnly;
            lookupDoviz.ReadOnly = readOnly;
            txtprojekodu.ReadOnly = readOnly;
            txtprojeismi.ReadOnly = readOnly;
            txtsrmkodu.ReadOnly = readOnly;
            txtsrmismi.ReadOnly = readOnly;
            UC_ODP.SetReadOnly(readOnly);
            txtdepono.ReadOnly = readOnly;
            txtdepoismi.ReadOnly = readOnly;
            txtplasiyerkodu.ReadOnly = readOnly;
            txtplasiyerismi.ReadOnly = readOnly;
            dtKabulTarihi.ReadOnly = readOnly;
        }
        /// <summary>
        /// Marks a plain Tab as an input key, so it reaches the control's key handling instead of
        /// moving focus by default. Shift+Tab is not matched and still moves backward as usual.
        /// </summary>
        private void txtplasiyerismi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Shift == false)
            {
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Searches cari accounts by the typed title text and shows the matches in an F10 dialog.
        /// The form is disabled while the modal dialog is open and enabled again after it is
        /// disposed. On a failed search the warning is shown, focus returns to the title box and
        /// the method returns before the dialog is built.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdlcari.CariUnvanArama(Oturum.o, _menuNo, txtcariunvan.Text);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    txtcariunvan.Focus();
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, _form.Size, _form.Location);
                Loading.Close();
                _form.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    // Column 0 of the chosen row becomes the cari code. The code field's Enter
                    // handler is then called so that the rest of the cari data is loaded the same
                    // way as when the code is typed.
                    txtcarikod.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                _form.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Part of the Enter-key chain across the header: cari title, then currency, then project
        /// code.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lookupDoviz.Focus();
            }
        }
        /// <summary>
        /// The project search is filtered by both the current cari code and the typed project code,
        /// so changing the cari first changes which projects are offered.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, _form);
                // On failure the warning is shown and the method returns before Loading.Close and
                // the dialog.
                DefaultReturn dr = _mdlproje.ProjeKoduArama(Oturum.o, _menuNo, txtcarikod.Text, txtprojekodu.Text);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    txtprojekodu.Focus();
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, _form.Size, _form.Location);
                Loading.Close();
                _form.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtprojekodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                _form.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Resolves the project name for the typed code. An empty code skips the lookup, which
        /// leaves whatever name was there before. Focus does not move on success.
        /// </summary>
        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtprojekodu.Text) == false)
                    {
                        // ProjeAdi returns the name as plain text in Sonuc, not JSON.
                        DefaultReturn dr = _mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                        if (!dr.Basarili)
                        {
                            _form.Enabled = false;
                            _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                            _form.Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }
                        txtprojeismi.Text = dr.Sonuc;
                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Searches projects by name, filtered by cari code. The pick is written to the code field,
        /// not the name field, and the name is then refilled by the code's Enter handler. The
        /// dialog is placed using this control's size and location, not the form's.
        /// </summary>
        private void txtprojeismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdlproje.ProjeAdiArama(Oturum.o, _menuNo, txtcarikod.Text, txtprojeismi.Text);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    txtprojeismi.Focus();
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, this.Size, this.Location);
                Loading.Close();
                _form.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtprojekodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                _form.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Searches responsibility centres by the typed code. Unlike the cari and project searches,
        /// it does not disable the form around the dialog and does not refocus the field after a
        /// failed search.
        /// </summary>
        private void txtsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdlsrm.SrmKoduArama(Oturum.o, _menuNo, txtsrmkodu.Text);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                F10 f = new F10(dtTable, this.Size, this.Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtsrmkodu.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        private void lookupDoviz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtprojekodu.Focus();
            }
        }
        /// <summary>
        /// Hides these three columns each time the popup opens. The names must match columns of the
        /// popup view, because each is looked up by name before Visible is set.
        /// </summary>
        private void lookupDoviz_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lookupDoviz.Properties.PopupView.Columns["DovizNo"].Visible = false;
            lookupDoviz.Properties.PopupView.Columns["DovizSembolu"].Visible = false;
            lookupDoviz.Properties.PopupView.Columns["DovizAdi"].Visible = false;
        }
        /// <summary>
        /// Resolves the responsibility-centre name for a non-empty code. The name comes back as
        /// plain text in Sonuc, and an empty code leaves the old name in place.
        /// </summary>
        private void txtsrmkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtsrmkodu.Text) == false)
                    {
                        DefaultReturn dr = _mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                        if (!dr.Basarili)
                        {
                            _form.Enabled = false;
                            _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                            _form.Enabled = true;
                            return;
                        }
                        txtsrmismi.Text = dr.Sonuc;
                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Searches responsibility centres by name. getstring is used here in extension form and
        /// gives the same result as the static calls elsewhere.
        /// </summary>
        private void txtsrmismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdlsrm.SrmAdiArama(Oturum.o, _menuNo, txtsrmismi.Text);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, this.Size, this.Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtsrmkodu.Text = f.GetValue(0).getstring();
                    txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Lists every depot for the menu, whatever is typed in the box. The ReadOnly check stops
        /// the button from changing the depot while the header is locked.
        /// </summary>
        private void txtdepono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (txtdepono.ReadOnly)
                    return;

                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdldepo.DepoArama(Oturum.o, _menuNo);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, this.Size, this.Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtdepono.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Filters keystrokes so that only digits and backspace reach the depot number box.
        /// </summary>
        private void txtdepono_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }
        /// <summary>
        /// char.IsNumber also accepts other Unicode numeric characters, not only 0–9. Key code 8 is
        /// backspace. Setting Handled to true swallows the key, so '-', '.' and letters are
        /// dropped. This runs only on keystrokes, so text set in code or pasted is not filtered
        /// here.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            //Eğer basılan tuş rakam ise veya Backspace tuşu ise
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Resolves the depot name for a non-empty number, converted with Tamsayi, and then moves
        /// focus to the name box. An empty number moves focus without a lookup. A failed lookup
        /// shows a warning and leaves focus where it was.
        /// </summary>
        private void txtdepono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtdepono.Text) == false)
                    {
                        DefaultReturn dr = _mdldepo.DepoAdi(Oturum.o, txtdepono.Text.Tamsayi());
                        if (!dr.Basarili)
                        {
                            _form.Enabled = false;
                            _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                            _form.Enabled = true;
                            return;
                        }
                        txtdepoismi.Text = dr.Sonuc;
                        txtdepoismi.Focus();
                    }
                    else
                    {
                        txtdepoismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
                }
            }
        }
        /// <summary>
        /// Same depot search as the number box's button. It checks txtdepoismi.ReadOnly, which
        /// EvrakReadOnly always sets together with txtdepono. The pick is written to the number
        /// field, and its Enter handler refills the name.
        /// </summary>
        private void txtdepoismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (txtdepoismi.ReadOnly)
                    return;

                Loading.Show(Oturum.o, _form);
                DefaultReturn dr = _mdldepo.DepoArama(Oturum.o, _menuNo);
                if (!dr.Basarili)
                {
                    _form.Enabled = false;
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    _form.Enabled = true;
                    return;
                }

                DataTable dtTable = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtTable, this.Size, this.Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtdepono.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Finds the first sequence number for the current series, using the document type, cins
        /// and normal/return flag held by the control. A returned 0 means there is no document: a
        /// notice is shown and the current document stays. Any other number is put in the sequence
        /// editor, and its Enter handler is replayed to load that document.
        /// </summary>
        public void IlkEvrak()
        {
            try
            {
                DefaultReturn dr = _mdlsth.IlkEvrakNo(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text);
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    return;
                }
                // Sonuc is text and goes through Tamsayi, so a blank result also ends in the 0
                // branch.
                int evrakSira = dr.Sonuc.Tamsayi();
                if (evrakSira == 0)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, $"İlk Evrak Kaydı!");
                    return;
                }
                spinEvrakSira.EditValue = evrakSira;
                spinEvrakSira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Mirrors IlkEvrak for the last sequence number. A result of 0 again means nothing was
        /// found and shows the "Son Evrak Kaydı!" notice.
        /// </summary>
        public void SonEvrak()
        {
            try
            {
                DefaultReturn dr = _mdlsth.SonEvrakNo(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text);
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    return;
                }
                var evrakSira = dr.Sonuc.Tamsayi();
                if (evrakSira == 0)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, $"Son Evrak Kaydı!");
                    return;
                }
                spinEvrakSira.EditValue = evrakSira;
                spinEvrakSira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Asks for the sequence number before the one now shown, using spinEvrakSira's current
        /// value. When nothing earlier exists the service result becomes 0, and the first-record
        /// notice is shown without moving.
        /// </summary>
        public void OncekiEvrak()
        {
            try
            {
                DefaultReturn dr = _mdlsth.OncekiEvrakNo(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text, spinEvrakSira.Value.Tamsayi());
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    return;
                }
                int evrakSira = dr.Sonuc.Tamsayi();
                if (evrakSira == 0)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, $"İlk Evrak Kaydı!");
                    return;
                }
                spinEvrakSira.EditValue = evrakSira;
                spinEvrakSira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Counterpart of OncekiEvrak in the forward direction: a result of 0 shows the last-record
        /// notice and the current document stays on screen.
        /// </summary>
        public void SonrakiEvrak()
        {
            try
            {
                DefaultReturn dr = _mdlsth.SonrakiEvrakNo(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text, spinEvrakSira.Value.Tamsayi());
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, dr.Sonuc);
                    return;
                }
                int evrakSira = dr.Sonuc.Tamsayi();
                if (evrakSira == 0)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, $"Son Evrak Kaydı!");
                    return;
                }
                spinEvrakSira.EditValue = evrakSira;
                spinEvrakSira_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Copies a loaded document into the header and grid. A null document changes nothing. Each
        /// code's name (cari, project, responsibility centre, depot) is fetched again from its
        /// service. A failed lookup is silent and keeps the name field's previous text, so a name
        /// can be left from the document shown before.
        /// </summary>
        public void EvrakBilgileriniYerlestir(IRSALIYE_EVRAK evrak)
        {
            if (evrak != null)
            {
                dttarih.EditValue = evrak.EvrakTarihi;
                txtbelgeno.Text = evrak.BelgeNo;
                dtbelgetarihi.EditValue = evrak.BelgeTarihi;

                txtcarikod.Text = evrak.CariKod;
                DefaultReturn dr = _mdlcari.ReadData(Oturum.o, txtcarikod.Text);
                // The cari record is only deserialized when the call succeeded. The branch below
                // reads it under the same condition.
                var cari = dr.Basarili ? Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(dr.Sonuc) : null;
                if (dr.Basarili)
                {
                    txtcariunvan.Text = cari.CariUnvan;
                }
                lookupDoviz.EditValue = evrak.DovizNo;
                txtprojekodu.Text = evrak.ProjeKodu;
                dr = _mdlproje.ProjeAdi(Oturum.o, txtprojekodu.Text);
                if (dr.Basarili)
                {
                    txtprojeismi.Text = dr.Sonuc;
                }
                txtsrmkodu.Text = evrak.SrmKodu;
                dr = _mdlsrm.SorumlulukMerkeziIsmi(Oturum.o, txtsrmkodu.Text);
                if (dr.Basarili)
                {
                    txtsrmismi.Text = dr.Sonuc;
                }

                dtKabulTarihi.EditValue = evrak.KabulTarihi;

                // The payment plan gets the document's own date, not the editor's value, although
                // both were set from the same field above.
                UC_ODP.OdemePlaniniAyarla(evrak.EvrakTarihi, evrak.OdemePlani);

                // DepoNo is written as text for the box, but the name lookup uses the numeric
                // value from the document directly.
                txtdepono.Text = evrak.DepoNo.ToString();
                dr = _mdldepo.DepoAdi(Oturum.o, evrak.DepoNo);
                if (dr.Basarili)
                {
                    txtdepoismi.Text = dr.Sonuc;
                }

                _dataLines = new List<IRSALIYE_SATIR>();
                // After this line _dataLines is the same list object as evrak.Lines, so row edits
                // made through the grid change the document object's list. EvrakTemizle later
                // replaces the reference instead of clearing it.
                _dataLines = evrak.Lines;
                RefreshGrid();
            }
        }
        #endregion
    }
}
