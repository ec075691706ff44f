/*
 * Event handlers for a goods-receipt entry form. The form looks up a supplier account, cost
 * centre, warehouse and salesperson, lets the user edit detail rows in a grid bound to dsStok, and
 * saves everything as one REEL_OSR_YUKLEME document through _mdl. Every lookup follows the same
 * path: a model call returns a result whose Basarili flag decides between a warning and a JSON
 * payload, and the payload is deserialized into a DataTable and shown modally in F10, whose
 * selected row is copied back into text boxes. Failures all run the same sequence: Loading.Close,
 * disable the form, call _tl.MesajGoster, then re-enable the form. A successful save calls
 * btnyeni_ItemClick, so the form is cleared for the next document.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Data;
using System.Linq;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_244_Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Events

        /// <summary>
        /// Handles only Enter. txtCariUnvan_ButtonClick also calls it directly with a null sender
        /// after a pick, which works because sender is never read. An empty code skips the lookup
        /// but still moves focus to the title box. A failed lookup returns early with focus back on
        /// the code box.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtCariKodu.Text))
                    {
                        // ReadData is keyed by the typed account code. On success, Sonuc carries
                        // the account as JSON that maps onto CARI_HESAPLAR.
                        var sonuc = _mdlcari.ReadData(Utilities.Oturum.o, txtCariKodu.Text);
                        if (!sonuc.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, sonuc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            Enabled = true;
                            txtCariKodu.Focus();
                            return;
                        }
                        else
                        {
                            var dsv = JsonConvert.DeserializeObject<CARI_HESAPLAR>(sonuc.Sonuc);
                            txtCariUnvan.Text = dsv.CariUnvan;

                            // The account's e-irsaliye flag sets IsEirsaliye and the caption of
                            // the document-number layout item. Both branches leave the item
                            // visible, so only the caption and the flag differ.
                            if (dsv.cari_eirsaliye_fl)
                            {
                                IsEirsaliye.EditValue = EvetHayir.Evet;
                                lytBelgeNo.Text = "E-İrsaliye No";
                                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                IsEirsaliye.EditValue = EvetHayir.Hayir;
                                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytBelgeNo.Text = "Matbu Evrak No";
                            }
                        }
                    }
                    // Reached after a successful lookup or when the code box was empty. A failed
                    // lookup has already returned, so focus stays on the code box in that case.
                    txtCariUnvan.Focus();
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches sellers by the text in the title box. Column 0 of the picked F10 row is written
        /// into the code box, and the Enter handler is then run by hand. That re-reads the full
        /// account so the title and the e-irsaliye state come from the same path as typing a code.
        /// This only works if column 0 of SaticiCariListesi's table holds the account code.
        /// </summary>
        private void txtCariUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var x = _mdl.SaticiCariListesi(txtCariUnvan.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                    // F10 gets this form's Size and Location. Loading is closed before ShowDialog,
                    // so the wait indicator is not left open while the user picks a row.
                    F10 f = new F10(dt, this.Size, this.Location);
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f.ShowDialog();
                    if (f.selected)
                    {
                        txtCariKodu.Text = Tools.getstring(f.GetValue(0));
                        // A synthetic Enter KeyEventArgs is passed because the handler checks only
                        // KeyCode.
                        txtCariKodu_KeyDown(null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                    }
                    // Forms shown with ShowDialog are not disposed when they close, so the dialog
                    // is disposed here once its values have been read.
                    f.Dispose();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resets the form for a new document. It clears every header field, sets both dates to
        /// today, sets both times to today's midnight, sets the e-irsaliye flag to Null and gives
        /// the grid a fresh, empty row list. Save calls it with null arguments after success, which
        /// is safe because neither argument is read.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save builds KayitGuid from this caption, so clearing it keeps the next save from
            // carrying the previous record's id.
            lblID.Caption = string.Empty;

            // The user cannot type into series and sequence after a reset, yet save rejects a
            // sequence that is not positive. The value therefore has to be filled by code rather
            // than typed.
            txtSeri.Enabled = false;
            txtSira.Enabled = false;

            lytCariUnvan.Enabled = true;
            lytCariKodu.Enabled = true;

            txtSeri.Text = string.Empty;
            txtSira.Text = string.Empty;
            txtSrmMerkezikodu.Text = string.Empty;
            txtDepoNo.Text = string.Empty;

            txtPlasiyer.Text = string.Empty;
            txtPlasiyerAdi.Text = string.Empty;

            txtdepoismi.Text = string.Empty;
            txtSrmMerkeziadi.Text = string.Empty;

            // Null is a separate EvetHayir value here, so txtBelgeNo_KeyDown's cast of EditValue
            // still has an enum to unbox after a reset.
            IsEirsaliye.EditValue = EvetHayir.Null;
            lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            dtEvrakTarihi.EditValue = DateTime.Now.Date;
            dtBelgeTarihi.EditValue = DateTime.Now.Date;

            txtCariKodu.Text = string.Empty;
            txtCariUnvan.Text = string.Empty;
            txtBelgeNo.Text = string.Empty;
            txtPlaka.Text = string.Empty;
            txtTcvergi.Text = string.Empty;
            txtSurucuAdsoyad.Text = string.Empty;
            txtCepTel.Text = string.Empty;
            timeGiris.Time = DateTime.Now.Date;
            timeCikis.Time = DateTime.Now.Date;
            txtRampa.Text = string.Empty;
            txtYükTipi.Text = string.Empty;
            txtAracTipi.Text = string.Empty;

            // A new list instance is created instead of clearing the old one. Save hands dsStok
            // itself to the document's Detay, so a fresh instance keeps the saved rows apart from
            // the next document's rows. RefreshGrid runs after the swap.
            dsStok = new System.Collections.Generic.List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();
            RefreshGrid();

            // SetParameters runs after all resets, so whatever it sets is not wiped by the
            // clearing above.
            SetParameters();

            txtCariKodu.Select();
        }

        /// <summary>
        /// Searches cost centres by the form's Tag, read as an integer with Tools.Tamsayi, and by
        /// the typed code. F10 columns 0 and 1 of the picked row fill the code box and the name
        /// box.
        /// </summary>
        private void txtSrmMerkezikodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var x = _mdlsrmmerkezi.SrmKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtSrmMerkezikodu.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                    F10 f = new F10(dt, this.Size, this.Location);
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f.ShowDialog();
                    if (f.selected)
                    {
                        txtSrmMerkezikodu.Text = Tools.getstring(f.GetValue(0));
                        txtSrmMerkeziadi.Text = Tools.getstring(f.GetValue(1));
                    }
                    f.Dispose();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one sends only the form's Tag and not the typed text. The
        /// user picks from the whole returned list, and columns 0 and 1 become the warehouse number
        /// and name.
        /// </summary>
        private void txtDepoNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var x = _mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                    F10 f = new F10(dt, this.Size, this.Location);
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f.ShowDialog();
                    if (f.selected)
                    {
                        txtDepoNo.Text = Tools.getstring(f.GetValue(0));
                        txtdepoismi.Text = Tools.getstring(f.GetValue(1));
                    }
                    f.Dispose();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Searches salesperson records by the typed text. Columns 0 and 1 of the picked row fill
        /// the code box and the name box.
        /// </summary>
        private void txtPlasiyer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var x = _mdlcaripers.CariPersonelArama(Utilities.Oturum.o, txtPlasiyer.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                    F10 f = new F10(dt, this.Size, this.Location);
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f.ShowDialog();
                    if (f.selected)
                    {
                        txtPlasiyer.Text = Tools.getstring(f.GetValue(0));
                        txtPlasiyerAdi.Text = Tools.getstring(f.GetValue(1));
                    }
                    f.Dispose();
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Saves the document. Checks run in a fixed order and stop at the first failure, each
        /// showing its own warning and usually focusing the offending control. The wait indicator
        /// is shown only after every check passes.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any value still being edited in the grid into its row first. Without
                // this, a quantity the user is typing would be missed by the Miktar check and left
                // out of the saved rows.
                gridViewEvrak.PostEditor();

                // The sequence text goes through Tools.Tamsayi and must come out greater than
                // zero. For example, "0" or "-3" stops the save here.
                if (Tools.Tamsayi(txtSira.Text) <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Evrak Sıra Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    txtSira.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(Tools.getstring(timeGiris.Time)))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Giriş Saatini Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    timeGiris.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(Tools.getstring(timeCikis.Time)))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Çıkış Saatini Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    timeCikis.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(txtCariKodu.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Satıcı Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    dtEvrakTarihi.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(txtSurucuAdsoyad.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Sürücü Bilgilerini Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    txtSurucuAdsoyad.Focus();
                    return;
                }
                else if (string.IsNullOrEmpty(txtPlaka.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Plaka Bilgisini Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    txtPlaka.Focus();
                    return;
                }
                else if (dsStok.Any(x => x.Miktar <= 0))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Miktar Girilmemiş Satırlarınız Bulunmaktadır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    // Builds the document from the form. Tip is 0, the agent account and ship name
                    // are empty, both port ids are 0, Onay is false and transport is by road,
                    // while the vehicle, driver and ramp fields come from the text and time
                    // editors.
                    mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME OSREVRAK = new mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME();
                    OSREVRAK.Evrak = new REEL_OSR_YUKLEME_EVRAK();

                    SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                    // An empty caption, set by btnyeni_ItemClick, is what distinguishes a new
                    // record from one loaded with an id.
                    OSREVRAK.Evrak.KayitGuid = Tools.getguid(lblID.Caption);
                    OSREVRAK.Evrak.Tip = 0;
                    OSREVRAK.Evrak.EvrakTarihi = dtEvrakTarihi.DateTime.Date;
                    OSREVRAK.Evrak.EvrakSeri = txtSeri.Text;
                    OSREVRAK.Evrak.EvrakSira = Tools.Tamsayi(txtSira.Text);
                    OSREVRAK.Evrak.AcentaCariKodu = string.Empty;
                    OSREVRAK.Evrak.GemiAdi = string.Empty;
                    OSREVRAK.Evrak.SaticiCariKodu = txtCariKodu.Text;
                    OSREVRAK.Evrak.YuklemeLimaniID = 0;
                    OSREVRAK.Evrak.VarisLimaniID = 0;
                    OSREVRAK.Evrak.Onay = false;
                    OSREVRAK.Evrak.TasimaSekli = TasimaSekli.KaraYolu;

                    OSREVRAK.Evrak.AracPlaka = Tools.getstring(txtPlaka.Text);
                    OSREVRAK.Evrak.AracTipi = Tools.getstring(txtAracTipi.Text);
                    OSREVRAK.Evrak.SurucuTc = Tools.Tamsayi(txtTcvergi.Text);
                    OSREVRAK.Evrak.SurucuCepTelefon = Tools.getstring(txtCepTel.Text);
                    OSREVRAK.Evrak.SurucuAdSoyad = Tools.getstring(txtSurucuAdsoyad.Text);
                    OSREVRAK.Evrak.Yuktipi = Tools.getstring(txtYükTipi.Text);
                    OSREVRAK.Evrak.Rampa = Tools.getstring(txtRampa.Text);
                    // The ramp times are read from the time editors through Tools.getdate. The
                    // save checks only that their text is not empty.
                    OSREVRAK.Evrak.RampaCikisSaati = Tools.getdate(timeCikis.Time);
                    OSREVRAK.Evrak.RampaGirisSaati = Tools.getdate(timeGiris.Time);
                    OSREVRAK.Detay = new System.Collections.Generic.List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();

                    // Detay is dsStok itself, the same list the grid edits, so the rows are saved
                    // exactly as they appear on screen after PostEditor.
                    OSREVRAK.Detay = dsStok;

                    // The document is sent with an empty container list.
                    OSREVRAK.Konteyner = new System.Collections.Generic.List<REEL_OSR_YUKLEME_KONTEYNER>();

                    // On failure the form keeps all entered data so the user can correct it. On
                    // success it is reset through btnyeni_ItemClick after the confirmation
                    // message.
                    var sonuc = _mdl.YuklemeEvrakKaydetYurtIciMalKabul(OSREVRAK);
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, sonuc.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    else
                    {
                        _tl.MesajGoster(Text, "Kayıt Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        btnyeni_ItemClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused detail row after a Yes/No confirmation that defaults to No. If no
        /// valid row is focused it returns without asking.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!gridViewEvrak.IsValidRowHandle(gridViewEvrak.FocusedRowHandle))
                    return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowsWillBeDeleted + System.Environment.NewLine + InformationMessage.DoYouApprove, this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    return;

                var silmesatirdeger = (mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR)gridViewEvrak.GetFocusedRow();
                // A row with a non-empty YuklemeSatirID is already stored, so it is deleted
                // through _mdlosr first. If that call fails, the grid row stays. A row with an
                // empty id exists only on screen and is just removed from the grid.
                if (silmesatirdeger.YuklemeSatirID != Guid.Empty)
                {
                    var deger = _mdlosr.YuklemeSatirSil(Utilities.Oturum.o, silmesatirdeger.YuklemeSatirID);
                    if (!deger.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, deger.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                gridViewEvrak.DeleteRow(gridViewEvrak.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        #endregion Events

        #region Navigations

        /// <summary>
        /// Enter, or Tab without Shift, moves focus from series to sequence. Shift+Tab is left to
        /// the default handling.
        /// </summary>
        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || (e.KeyCode == System.Windows.Forms.Keys.Tab && !e.Shift))
            {
                txtSira.Focus();
            }
        }

        /// <summary>
        /// Runs on every key press in the document-number box and re-reads the e-irsaliye flag each
        /// time. Only the Evet branch sets MaxLength to 16, and the other branch never resets it,
        /// so once set the limit of 16 stays in place.
        /// </summary>
        private void txtBelgeNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((EvetHayir)IsEirsaliye.EditValue == EvetHayir.Evet)
            {
                txtBelgeNo.Properties.MaxLength = 16;
                lytBelgeNo.Text = "E-İrsaliye No";
                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lytBelgeNo.Text = "Matbu Evrak No";
            }
        }

        /// <summary>
        /// Enter, or Tab without Shift, moves focus from the title box to the document date.
        /// </summary>
        private void txtCariUnvan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || (e.KeyCode == System.Windows.Forms.Keys.Tab && !e.Shift))
            {
                dtBelgeTarihi.Focus();
            }
        }

        #endregion Navigations

        #region Grid

        /// <summary>
        /// Runs when a Miktar or KabulMiktar cell changes. A change to EksikMiktar alone does not
        /// trigger it. All three quantities are read from the focused row.
        /// </summary>
        private void gridViewEvrak_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string fieldName = "Miktar";
            string fieldName1 = "KabulMiktar";
            string fieldName2 = "EksikMiktar";

            if (e.Column.FieldName == fieldName || e.Column.FieldName == fieldName1)
            {
                var gelenmiktar = Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[fieldName]));
                var kabulmiktar = Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[fieldName1]));
                var eksikmiktar = Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[fieldName2]));

                // All three quantities must be positive. For example, 10 arrived, 8 accepted and 2
                // missing shows the dock and loads the warehouse list, while 10, 10 and 0 does
                // nothing. The dock is never hidden from here.
                if (gelenmiktar > 0 && kabulmiktar > 0 && eksikmiktar > 0)
                {
                    this.dockeksikdepo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                    // The warehouse list is fetched again on every qualifying edit, with no wait
                    // indicator shown.
                    var x = _mdl.DepoListele();
                    if (!x.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    else
                    {
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                        gridControl.DataSource = dt;
                        // PopulateColumns rebuilds the columns from the new table, which drops any
                        // earlier formatting. That is why the format loop below runs after it on
                        // every load.
                        gridView.PopulateColumns();

                        // DateTime columns show as dd.MM.yyyy, and decimal, float and double
                        // columns show as N2 with two decimals. All other column types keep their
                        // default display.
                        for (int i = 0; i < gridView.Columns.Count; i++)
                        {
                            if (gridView.Columns[i].ColumnType == typeof(DateTime))
                            {
                                gridView.Columns[i].DisplayFormat.FormatType = FormatType.DateTime;
                                gridView.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                            }
                            else
                            {
                                if (gridView.Columns[i].ColumnType == typeof(decimal) || gridView.Columns[i].ColumnType == typeof(float) || gridView.Columns[i].ColumnType == typeof(double))
                                {
                                    gridView.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                                    gridView.Columns[i].DisplayFormat.FormatString = "N2";
                                }
                            }
                        }
                        // Column widths are fitted after formatting, so they match the formatted
                        // text.
                        gridView.BestFitColumns();
                    }
                }
            }
        }

        #endregion Grid
    }
}
