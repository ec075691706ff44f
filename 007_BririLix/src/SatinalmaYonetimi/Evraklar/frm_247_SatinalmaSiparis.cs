/*
 * Runs the purchase order entry screen. When a quantity is edited, the other quantity columns of
 * the focused grid row are recalculated through the stock model's unit conversion. Account and
 * project lookups open F10 search dialogs, and a pick is fed back into the matching Enter-key
 * handler, so typed and searched values load the same way. Picking a project fills the header and
 * replaces the order lines held in _data. Saving validates dsData, sends a SIPARIS_EVRAK to the
 * order model and then resets the form through EvrakTemizle, with the EskiEvrak flag deciding how
 * much an account lookup may overwrite.
 */
using Utilities = TeldaRia.Utilities;
using Tools = TeldaRia.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.StokYonetimi;
using WelmeVia;
using BririLix.SatinalmaYonetimi.Raporlar;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_247_SatinalmaSiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles an edit of the second-unit quantity. The typed amount is converted from unit 2
        /// into units 1, 3 and 4 with three StokBirimHesapla calls. For example, typing 12 asks for
        /// (source 2, amount 12, target 1), then target 3, then target 4, and each result goes into
        /// miktar1, miktar3 and miktar4 of the focused row.
        /// </summary>
        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            // Any exception here, including a null focused row, is swallowed. The row keeps
            // whatever quantities were already written before the failure.
            try
            {
                // Commits the editor's value into the bound row before the row is read and its
                // other cells are overwritten.
                gridviewsiparis.PostEditor();

                SIPARIS_SATIR_BILGILERI data = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                // Only stock lines are converted. Lines of any other kind keep their quantities
                // exactly as typed.
                if (data.cins == SIPARISSATIRCINS.STOK)
                {
                    string stok_kodu = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    // The amount is parsed from the active editor's text rather than read from the
                    // row cell.
                    decimal p1 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal p3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal p4 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 4);

                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], p1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], p3);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], p4);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of the handler above for the first-unit quantity: source unit 1 is converted to
        /// targets 2, 3 and 4. Here p1 holds the unit-2 result, which is why it is written into
        /// miktar2.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();

                SIPARIS_SATIR_BILGILERI data = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (data.cins == SIPARISSATIRCINS.STOK)
                {
                    string stok_kodu = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    decimal p1 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal p3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal p4 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, stok_kodu, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 4);

                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], p1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], p3);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], p4);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Searches accounts by the typed code, passing the form's Tag as an integer to
        /// CariKodArama. The results are shown in an F10 grid sized and placed like this form.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = _mdlcari.CariKodArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcarikod.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    // Disabling the form around the message box keeps it from taking input until
                    // the message is dismissed. The same pattern is used for every message in this
                    // form.
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                // When a row is picked, its first column is taken as the account code and the
                // Enter handler is replayed. That loads the title, address, payment plan and
                // currency exactly as if the code had been typed.
                if (f.selected)
                {
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // The dialog is disposed only after GetValue has read the selection, and the form
                // is re-enabled after that.
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, loads the account named in the code box. An empty code does nothing, and a
        /// failed read returns focus to the code box. The sender is never used, so callers pass
        /// null together with a synthetic Enter key.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtcarikod.Text))
                    {
                        DefaultReturn dr = _mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtcarikod.Focus();
                            return;
                        }

                        CARI_HESAPLAR data = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                        txtcariunvan.Text = data.CariUnvan;

                        // Only for a new document are the address number, payment plan and
                        // currency replaced from the account. When EskiEvrak is set, just the
                        // title is refreshed.
                        if (!EskiEvrak)
                        {
                            txtadresno.Text = data.cari_sevk_adres_no.ToString();
                            // The address number is written into txtadresno before AdresGetir is
                            // called.
                            AdresGetir();

                            // The payment plan is set up from the document date and the account's
                            // plan number.
                            UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, data.cari_odemeplan_no);

                            // Currency codes of 255 or more are not applied, so the lookup keeps
                            // its previous value. For example, 1 selects currency 1, while 255
                            // leaves the selection unchanged.
                            if (Tools.Tamsayi(data.cari_doviz_cinsi) < 255)
                            {
                                lookupdoviz.EditValue = Tools.Tamsayi(data.cari_doviz_cinsi);
                            }
                        }

                        txtcariunvan.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as the code search, but it searches by the typed title. The picked first
        /// column is still written into the code box, and the code's Enter handler is replayed.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = _mdlcari.CariUnvanArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcariunvan.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Enter on the title moves focus on to the currency lookup.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lookupdoviz.Focus();
            }
        }

        /// <summary>
        /// Searches projects by the typed code. Unlike the account searches, the form is not
        /// disabled while the F10 dialog is open.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = _mdlreelproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, Size, Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtprojekodu.Text = Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Enter, or Tab without Shift, loads a project. It fills the project name, loads the
        /// project's account through the account Enter handler, and then lists order lines for the
        /// project and the document date.
        /// </summary>
        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift) )
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtprojekodu.Text))
                    {
                        DefaultReturn dr = _mdlreelproje.Listele(Utilities.Oturum.o, txtprojekodu.Text);
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }

                        REEL_PROJE_STOKLARI_EVRAK data = JsonConvert.DeserializeObject<REEL_PROJE_STOKLARI_EVRAK>(dr.Sonuc);
                        txtprojeismi.Text = data.ProjeAdi;
                        txtcarikod.Text = data.CariKod;
                        // The account handler shows and handles its own errors and returns only
                        // from itself. Loading the order lines below still goes ahead when the
                        // account lookup fails.
                        txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));

                        dr = _mdlsiparis.Listele(Utilities.Oturum.o, txtprojekodu.Text,dttarih.DateTime.Date);
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            txtprojekodu.Focus();
                            return;
                        }

                        _data = new System.Collections.Generic.List<SIPARIS_SATIR_BILGILERI>();
                        // The deserialized list replaces the empty list assigned on the line
                        // above.
                        _data = JsonConvert.DeserializeObject<System.Collections.Generic.List<SIPARIS_SATIR_BILGILERI>>(dr.Sonuc);

                        // Every line is stamped with the project code and the delivery date
                        // current at this moment. A later change to the delivery date does not
                        // reach these lines.
                        foreach (var item in _data)
                        {
                            item.projekodu = data.ProjeKodu;
                            item.TeslimTarihi = dtTeslimTarihi.DateTime;
                        }

                        // The grid is rebound to the new _data before the header fields are
                        // locked.
                        RefreshGrid();

                        // Once a project is loaded, the account code, title, project code and
                        // project name boxes are disabled. Focus moves to the currency lookup.
                        txtcarikod.Enabled = false;
                        lookupdoviz.Focus();
                        txtcariunvan.Enabled = false;
                        txtprojekodu.Enabled = false;
                        txtprojeismi.Enabled = false;
                    }
                    else
                    {
                        // With an empty code, Enter or Tab just moves focus on to the project name
                        // box.
                        txtprojeismi.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Searches projects by the typed name. The picked first column is written into the project
        /// code box, and the code's Enter handler is replayed to load it.
        /// </summary>
        private void txtprojeismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = _mdlreelproje.Arama(Utilities.Oturum.o, txtprojeismi.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, Size, Location);
                Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtprojekodu.Text = Tools.getstring(f.GetValue(0));
                    txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Sets all three dates to today, hooks the payment plan control's key event and loads the
        /// currency list. If the currency list fails to load, the method returns early, so focus
        /// and SetParameters are skipped.
        /// </summary>
        private void frm_247_SatinalmaSiparis_Load(object sender, EventArgs e)
        {
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;

            // The handler is attached each time Load runs.
            UC_ODP.ODP_KeyDown += UC_ODP_ODP_KeyDown;

            DefaultReturn dr = _mdldoviz.DovizListesi(Utilities.Oturum.o);
            if (!dr.Basarili)
            {
                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }

            System.Collections.Generic.List<DOVIZLER> lst = JsonConvert.DeserializeObject<System.Collections.Generic.List<DOVIZLER>>(dr.Sonuc);
            
            // With DovizNo as the value member, EditValue holds the currency number. That is the
            // integer written by the account lookup and read back when saving.
            lookupdoviz.Properties.DataSource = lst;
            lookupdoviz.Properties.ValueMember = "DovizNo";
            lookupdoviz.Properties.DisplayMember = "DovizSembolu";

            // PopulateColumns has to run before the Columns indexer can find the columns to hide.
            // Hiding these three leaves only the symbol column visible.
            lookupdoviz.Properties.PopulateColumns();

            lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
            lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;
            lookupdoviz.Properties.Columns["DovizSebolveAdi"].Visible = false;

            txtseri.Select();

            SetParameters();
        }

        #region | BUTTONS

        /// <summary>
        /// Saves the order. Lines with a blank code are dropped, and the save stops if any line has
        /// a quantity or price of 0 or less. Otherwise the header depot is copied onto every line,
        /// the document is built and passed to EvrakKaydet, and the form is reset on success.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridcontrolsiparis.DataSource = dsData;

                // Blank-code rows are removed before validation, so empty rows never trip the
                // quantity check. For example, three rows with one blank code leave two rows to
                // check.
                dsData.RemoveAll(x => Tools.getstring(x.kod) == string.Empty);

                // Only miktar1 is checked, and the quantity check runs before the price check. So
                // a row that fails both is reported as a quantity error.
                var zeroMiktar = dsData.FindAll(x => Tools.getdeci(x.miktar1) <= 0);
                if (zeroMiktar.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var zeroPrice = dsData.FindAll(x => Tools.getdeci(x.birimfiyat) <= 0);
                if (zeroPrice.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Fiyatı Geçersiz Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                foreach (var item in dsData)
                {
                    // The header depot overrides any depot already set on each line.
                    item.DepoNo = Tools.Tamsayi(txtdepono.Text); 
                }

                Loading.Show(Utilities.Oturum.o, this);
               
                SIPARIS_EVRAK eb = new SIPARIS_EVRAK();
                eb.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                eb.SATIR_BILGILERI = new System.Collections.Generic.List<SIPARIS_SATIR_BILGILERI>();

                eb.EVRAK_BILGILERI.AdresNo = Tools.Tamsayi(txtadresno.Text);
                eb.EVRAK_BILGILERI.BelgeNo = txtbelgeno.Text;
                eb.EVRAK_BILGILERI.BelgeTarihi = dtbelgetarihi.DateTime;
                eb.EVRAK_BILGILERI.CariKod = txtcarikod.Text;
                eb.EVRAK_BILGILERI.DepoNo = Tools.Tamsayi(txtdepono.Text);
                eb.EVRAK_BILGILERI.OdemePlani = Tools.Tamsayi(UC_ODP);
                eb.EVRAK_BILGILERI.DovizNo = Tools.Tamsayi(lookupdoviz.EditValue);
                eb.EVRAK_BILGILERI.EvrakSeri = txtseri.Text;
                eb.EVRAK_BILGILERI.EvrakSira = Tools.Tamsayi(txtsira.Text);
                eb.EVRAK_BILGILERI.EvrakTarihi = dttarih.DateTime;
                eb.EVRAK_BILGILERI.BelgeTarihi = dtbelgetarihi.DateTime;
                eb.EVRAK_BILGILERI.PlasiyerKodu = txtplasiyerkodu.Text;
                eb.EVRAK_BILGILERI.SrmKodu = txtsrmkodu.Text;
                eb.EVRAK_BILGILERI.TeslimTarihi = dtTeslimTarihi.DateTime;
                eb.EVRAK_BILGILERI.TeslimTuru = txtteslimturu.Text;
                eb.EVRAK_BILGILERI.ProjeKodu = txtprojekodu.Text;
                // Every document saved here is fixed as an order of the purchase kind.
                eb.EVRAK_BILGILERI.SiparisTipi = SIPARISTIPI.SIPARIS;
                eb.EVRAK_BILGILERI.SiparisCins = SIPARISCINS.ALIS;
                // The line list is replaced by dsData itself, so the depot numbers stamped above
                // travel with it. The empty list created earlier is dropped.
                eb.SATIR_BILGILERI = dsData;

                var dr = _mdlsiparis.EvrakKaydet(Utilities.Oturum.o, eb);

                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // Builds the saved document's number from the returned values. Series "A" with
                // sequence 15 gives "A-15 Nolu Evrak Kaydı Tamamlandı!", and an empty series gives
                // "15 Nolu Evrak Kaydı Tamamlandı!".
                string msg = string.Empty;
                if (string.IsNullOrEmpty(dr.evrakseri))
                {
                    msg = dr.evraksira.ToString();
                }
                else
                {
                    msg = dr.evrakseri + "-" + dr.evraksira.ToString();
                }

                msg += " Nolu Evrak Kaydı Tamamlandı!";
                Loading.Close();

                Loading.Close();
                
                // After a successful save, the form is cleared for a new document through the New
                // button handler.
                btnYeni_ItemClick(null, null);
                
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Setting the data source to null first makes the grid rebind even when _data is the same
        /// list instance as before.
        /// </summary>
        void RefreshGrid()
        {
            gridcontrolsiparis.DataSource = null;
            gridcontrolsiparis.DataSource = _data;
            gridviewsiparis.RefreshData();
        }

        /// <summary>
        /// Returns the form to a new-document state. It clears EskiEvrak, re-enables the document
        /// fields and the series and sequence boxes, and empties the header. The dates and payment
        /// plan are reset to today, and the grid gets a new empty list. SetParameters runs after
        /// the fields are cleared.
        /// </summary>
        public void EvrakTemizle()
        {
            EskiEvrak = false;

            EvrakEnabled(true);

            txtseri.Enabled = true;
            txtsira.Enabled = true;

            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            dttarih.EditValue = DateTime.Now.Date;
            txtbelgeno.Text = string.Empty;
            dtbelgetarihi.EditValue = DateTime.Now.Date;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            lookupdoviz.EditValue = null;
            txtadres.Text = string.Empty;
            txtadresno.Text = string.Empty;
            txtprojekodu.Text = string.Empty;
            txtprojeismi.Text = string.Empty;
            txtsrmkodu.Text = string.Empty;
            txtsrmismi.Text = string.Empty;
            txtdepono.Text = string.Empty;
            txtdepoismi.Text = string.Empty;
            txtplasiyerkodu.Text = string.Empty;
            txtplasiyerismi.Text = string.Empty;
            dtTeslimTarihi.EditValue = DateTime.Now.Date;
            txtteslimturu.Text = string.Empty;
            UC_ODP.Temizle(DateTime.Now.Date);
            txtseri.Focus();

            _data = new System.Collections.Generic.List<SIPARIS_SATIR_BILGILERI>();
            RefreshGrid();
            SetParameters();
        }

        /// <summary>
        /// Clears the form through EvrakTemizle, then calls SetParameters once more.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EvrakTemizle();
            SetParameters();
        }

        #endregion

    }

}
