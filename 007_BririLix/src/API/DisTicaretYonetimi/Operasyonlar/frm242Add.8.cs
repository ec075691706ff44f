/*
 * Handles the actions of the customs-operation entry form: saving the record as approved, setting
 * the declaration-number mask once a date is chosen, filling port, transfer-customs and
 * bonded-warehouse fields from lookup dialogs, opening the payment-request form, adding transit
 * rows, Enter-key shortcuts in grids and splitting a cost over stock lines. Saving posts pending
 * grid edits and validates the header. It then copies operation-row and control values into a new
 * REEL_ITHALAT_TAKIP, attaches the form's stok, masraf, vergi, transit and konteyner lists, and
 * passes everything with the Antrepo, _import and _DepoSevk flags to _mdl.GumrukOperasyonKaydet.
 * Most lookup handlers follow one pattern: a call returning Basarili and Sonuc, Sonuc deserialized
 * from JSON into a DataTable, the F10 dialog shown modally while this form is disabled, and chosen
 * columns copied back when selected is true.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.Import.OpenXml;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using REEL_ITHALAT_TAKIP = ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu.REEL_ITHALAT_TAKIP;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Checks run in this order: company title, customs broker company, a GTIP on every stock
        /// row, then a bonded warehouse on each operation row when warehouse dispatch or bonded
        /// mode is on. The first failing check shows its message and returns before anything is
        /// sent to the save call.
        /// </summary>
        private void btnOnaylıKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits the value of any grid cell still being edited to its bound
                // list. Without these calls, a value typed into a cell that has not been left yet
                // would be missing from the lists sent to GumrukOperasyonKaydet.
                gridViewStok.PostEditor();
                gridViewMasraf.PostEditor();
                gridViewVergi.PostEditor();
                gridViewKonteyner.PostEditor();
                gridViewIslemler.PostEditor();
                gridViewTransit.PostEditor();
                // The check reads the title text, while the firm code saved later comes from this
                // control's Tag.
                if (String.IsNullOrEmpty(txtCariFirmaUnvan.Text))
                {
                    SharedForms.Loading.Close();
                    
                    // The form is disabled while the modal message is up and re-enabled
                    // afterwards; every error branch in these handlers repeats this.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Firma Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtFirmaKodu.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtGumrukFirma.Text))
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Gümrükcü Firma Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtGumrukFirma.Focus();
                    return;
                }
                // Tools.getstring is applied to each GTIP before comparing with "", so a missing
                // GTIP and an empty one are both rejected.
                if (_dataStok.Any(x => Tools.getstring(x.GTIP) == ""))
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "GTIP  Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                REEL_ITHALAT_TAKIP pm = new REEL_ITHALAT_TAKIP();
                pm.Evrak = new REEL_ITHALAT_TAKIP_EVRAK();

                // Every iteration writes to the same single Evrak, so with several operation rows
                // the fields set in this loop end up holding the last row's values. With no rows
                // these fields keep whatever the new Evrak starts with.
                foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                {
                    if ((_DepoSevk || Antrepo) && item.AktarmaAntrepoKodu == "")
                    {
                        // The loading overlay is only shown after this loop, so this early return
                        // has nothing to close.
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, "Antrepo Seçilmemiş Lütfen Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    pm.Evrak.itt_aktarmaantredepo = item.AktarmaAntrepoKodu;
                    pm.Evrak.itt_aktarmagumrugu = item.AktarmaGumrukKodu;
                    pm.Evrak.itt_tip = item.IslemTipi;
                    pm.Evrak.itt_anakonsimento = item.anakonsimento;
                    pm.Evrak.itt_arakonsimento = item.arakonsimento;
                    pm.Evrak.itt_beyannamekuru = item.beynannamekur;
                    pm.Evrak.itt_beyannametarihi = Tools.getdate(item.beyannametarihi);
                    // Trim is called on beyannameno before getstring, so a null value throws here,
                    // and the catch block shows the exception text instead of saving.
                    pm.Evrak.itt_beynnameno = Tools.getstring(item.beyannameno.Trim());
                    pm.Evrak.itt_dosyano = Tools.getstring(txtIthalatDosyaNo.Text);
                    pm.Evrak.itt_firmakodu = Tools.getstring(txtCariFirmaUnvan.Tag);
                    // The income-tax base comes from the clcgvMatrahTL2 control, not from the
                    // operation row.
                    pm.Evrak.itt_gelirvergisimahragi = Tools.getdeci(clcgvMatrahTL2.EditValue);
                    pm.Evrak.itt_gumruk = Tools.getstring(item.GumrükKodu);
                    pm.Evrak.itt_gumrukcudosyano = txtGumrukDosyaNo.Text;
                    pm.Evrak.itt_gumrukfirmakodu = Tools.getstring(txtGumrukFirma.Tag);
                    pm.Evrak.itt_icnakliye = Tools.getstring(item.IcnakliyeKodu);
                    pm.Evrak.itt_kapsayisi = Tools.Tamsayi(item.kapsayısı);
                    pm.Evrak.itt_liman = Tools.getstring(item.LimanKodu);
                }
                // The overlay appears only after all validations have passed; any failure from
                // here on must close it, as the error branches below do.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The three identifiers are parsed by Tools.getguid from label captions, so those
                // labels must hold the record's ids when saving.
                pm.Evrak.itt_guid = Tools.getguid(lblIDTakip.Caption);
                pm.Evrak.itt_net = Tools.getdeci(clcnet.EditValue);
                pm.Evrak.itt_brut = Tools.getdeci(clcbrüt.EditValue);
                // The approved flag is what separates this save path; everything else is gathered
                // from the form.
                pm.Evrak.itt_onayli = true;
                pm.Evrak.itt_oye_guid = Tools.getguid(lblID.Caption);
                pm.Evrak.itt_adt_guid = Tools.getguid(lblAntrepoIDTakip.Caption);
                pm.Evrak.itt_vergiodemetarihi = Tools.getdate(dtVergiTarihi.EditValue);
                pm.Evrak.itt_vergievrakseri = Tools.getstring(txtvergievraknoseri.Text);
                pm.Evrak.itt_vergievraksira = Tools.getstring(txtvergievraknosira.Text);




                // Each newly created list is replaced on the next line by the form's own list, so
                // pm holds references to the same lists the grids are bound to, not copies.
                pm.Masraf = new List<REEL_ITHALAT_TAKIP_MASRAF>();
                pm.Masraf = _dataMasraf;

                pm.Vergi = new List<REEL_ITHALAT_TAKIP_VERGI>();
                pm.Vergi = _dataVergi;

                pm.Stok = new List<REEL_ITHALAT_TAKIP_STOK>();
                pm.Stok = _dataStok;

                pm.Transit = new List<REEL_ITHALAT_TAKIP_TRANSITLER>();
                pm.Transit = _dataTransit;

                pm.Konteyner = new List<Konteynir>();
                pm.Konteyner = dsKonteyners;


                // The result is checked through Basarili; on failure Sonuc is shown as the message
                // and the form keeps its data, so the user can correct it and save again.
                DefaultReturn IM = _mdl.GumrukOperasyonKaydet(pm, Antrepo, _import, _DepoSevk);
                if (IM.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, IM.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                // On success the new-record handler is called with null arguments to reset the
                // form for the next entry.
                _tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnYeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                // The full exception text from ToString, stack trace included, is shown in the
                // error message.
                SharedForms.Loading.Close();
               
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void txtBeyyanameNo_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the declaration-number mask from the two-digit year of the chosen date. The AN
        /// segment is used for bonded mode when not importing, and IM in every other case. For
        /// non-bonded operations it also pre-fills the number's prefix from the customs office.
        /// </summary>
        private void dtBeyannameTarihi_Leave(object sender, EventArgs e)
        {
            // A year of 1900 or earlier, which includes DateTime.MinValue with year 1, is treated
            // as no date chosen, and the mask is left unchanged.
            if (dtBeyannameTarihi.DateTime.Date.Year <= 1900) return;
            if (Antrepo && !_import)
            {
                txtBeyyanameNo.Properties.Mask.EditMask = dtBeyannameTarihi.DateTime.Date.ToString("yy") + "999999AN99999999";
            }
            else
            {
                txtBeyyanameNo.Properties.Mask.EditMask = dtBeyannameTarihi.DateTime.Date.ToString("yy") + "999999IM99999999";
            }
            txtBeyyanameNo.Properties.Mask.MaskType = MaskType.Simple;
            // Bonded operations only get the mask; the prefix prefill below is skipped for them.
            if (Antrepo) return;
            // The customs office is looked up by the Tag of txtGumrukKodu, so it relies on a code
            // already chosen there.
            var dr = GumruklerDAL.GetByKod(Utilities.Oturum.o, Tools.getstring(txtGumrukKodu.Tag));
            if (dr.Basarili == false) { _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            List<GUMRUKLER> dsData = JsonConvert.DeserializeObject<List<GUMRUKLER>>(dr.Sonuc);
            // Only the first returned office is considered, because both paths break. If the
            // number already has more than 10 characters it is kept. Otherwise it is replaced by
            // year + EdiKodu + "IM", and the user types the rest into the mask.
            foreach (var item in dsData)
            {
                if (txtBeyyanameNo.Text.Length > 10)
                {
                    break;
                }
                txtBeyyanameNo.Text = dtBeyannameTarihi.DateTime.Date.ToString("yy") + item.EdiKodu + "IM";
                break;
            }
        }

     
        /// <summary>
        /// Port lookup filtered by the customs code text and the current port code text. Column 0
        /// of the selected row becomes the port code and column 1 the port name.
        /// txtLiman_ButtonClick does the same, filtering by the name text instead.
        /// </summary>
        private void txtLimanKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var db = _mdlosr.LimanListesi(Utilities.Oturum.o,txtGumrukKodu.Text ,txtLimanKodu.Text);
                if (db.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, db.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(db.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                // The overlay is closed before the modal dialog opens so it does not stay over the
                // dialog.
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtLimanKodu.Text = Tools.getstring(f.GetValue(0));
                    txtLiman.Text = Tools.getstring(f.GetValue(1));
                }
                // Values are read with GetValue before Dispose, and the form is re-enabled only
                // after the dialog has closed.
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtLiman_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Same lookup as the port-code button; only the filter text differs, taken from
                // the name field.
                var db = _mdlosr.LimanListesi(Utilities.Oturum.o, txtGumrukKodu.Text, txtLiman.Text);
                if (db.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, db.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(db.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtLimanKodu.Text = Tools.getstring(f.GetValue(0));
                    txtLiman.Text = Tools.getstring(f.GetValue(1));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtLimanKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void clcgvMatrahTL_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Unfiltered customs-office list. Column 2 goes to the visible code text, column 0 into
        /// Tag (the key the Enter-key lookup uses), and column 1 to the name. Exceptions are caught
        /// and discarded without a message.
        /// </summary>
        private void txtaktarmagumrukkodu2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                DefaultReturn dr = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (dr.Basarili == false) { _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtaktarmagumrukkodu2.Text = Tools.getstring(f.GetValue(2));
                    txtaktarmagumrukkodu2.Tag = Tools.getstring(f.GetValue(0));
                    txtaktarmagumrukadi2.Text = Tools.getstring(f.GetValue(1));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// On Enter the office is fetched by the Tag set by the dialog, not by the typed text.
        /// Typing a different code without using the dialog therefore reloads the office already
        /// stored in Tag. The first result's name and EdiKodu overwrite both fields.
        /// </summary>
        private void txtaktarmagumrukkodu2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DefaultReturn dr = GumruklerDAL.GetByKod(Utilities.Oturum.o, Tools.getstring(txtaktarmagumrukkodu2.Tag));
                    if (dr.Basarili == false) { _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    List<GUMRUKLER> dsData = JsonConvert.DeserializeObject<List<GUMRUKLER>>(dr.Sonuc);
                    foreach (var item in dsData)
                    {
                        txtaktarmagumrukadi2.Text = item.Ad; txtaktarmagumrukkodu2.Text = item.EdiKodu;
                        break;
                    }
                    this.Enabled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same customs-office dialog reached from the name field; it fills the code text, Tag and
        /// name in the same way as the code button.
        /// </summary>
        private void txtaktarmagumrukadi2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                DefaultReturn dr = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (dr.Basarili == false) { _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtaktarmagumrukkodu2.Text = Tools.getstring(f.GetValue(2));
                    txtaktarmagumrukkodu2.Tag = Tools.getstring(f.GetValue(0));
                    txtaktarmagumrukadi2.Text = Tools.getstring(f.GetValue(1));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Bonded-warehouse lookup filtered by the customs code text and the current warehouse code
        /// text. Column 0 fills the code and column 1 the name; these feed AktarmaAntrepoKodu,
        /// which saving requires in dispatch or bonded mode.
        /// </summary>
        private void txtAktarmaAntrepoKodu2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var db = _mdlosr.AntrepoListesi(Utilities.Oturum.o,txtGumrukKodu.Text,txtAktarmaAntrepoKodu2.Text);
                if (db.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, db.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(db.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtAktarmaAntrepoKodu2.Text = Tools.getstring(f.GetValue(0));
                    txtAktarmaAntrepo2.Text = Tools.getstring(f.GetValue(1));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void txtAktarmaAntrepoKodu2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAktarmaAntrepo2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Same as the warehouse-code button but filtered by the warehouse name text.
                var db = _mdlosr.AntrepoListesi(Utilities.Oturum.o, txtGumrukKodu.Text, txtAktarmaAntrepo2.Text);
                if (db.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, db.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(db.Sonuc);
                F10 f = new F10(dtList, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    txtAktarmaAntrepoKodu2.Text = Tools.getstring(f.GetValue(0));
                    txtAktarmaAntrepo2.Text = Tools.getstring(f.GetValue(1));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the payment-request form modelessly, passing the customs broker firm code from Tag
        /// and the current cost list. Because Show does not block, that form receives the same list
        /// reference the cost grid edits.
        /// </summary>
        private void btnOdemeTalep_ItemClick(object sender, ItemClickEventArgs e)
        {
        frm_242_Odeme form = new frm_242_Odeme(Tools.getstring(txtGumrukFirma.Tag), _dataMasraf);
            form.Tag = 110;
            form.Text = "Gümrükçü Ödeme Talebi";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void btnTrasitEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sequence number is the current count plus one, so with 3 transit rows the new
            // row gets 4.
            REEL_ITHALAT_TAKIP_TRANSITLER k1 = new REEL_ITHALAT_TAKIP_TRANSITLER();
            k1.Sirano = _dataTransit.Count() + 1;
            _dataTransit.Add(k1);
            RefreshTransitler();
        }

        /// <summary>
        /// Enter on the second-to-last visible column adds a cost row. Enter on the third-to-last
        /// opens the stock-detail split when there is at least one stock row. For example, with 6
        /// visible columns, index 4 adds a row and index 3 opens the split. The split handler
        /// itself also returns unless there are at least two stock rows.
        /// </summary>
        private void gridControlMasraf_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if(gridViewMasraf.FocusedColumn.VisibleIndex == (gridViewMasraf.VisibleColumns.Count - 2))
                {
                    btnMasrafEkle_ItemClick(null, null);
                }
                if (gridViewMasraf.FocusedColumn.VisibleIndex == (gridViewMasraf.VisibleColumns.Count - 3))
                {
                    if (Tools.Tamsayi(_dataStok.Count()) >= 1)
                    {
                        btnMasrafDetayEkle_ItemClick(null, null);
                    }
                }
            }
        }


        private void gridControlVergi_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the last visible column appends a new tax row; the same rule applies to
                // the transit grid below.
                if (gridViewVergi.FocusedColumn.VisibleIndex == (gridViewVergi.VisibleColumns.Count - 1))
                {
                    btnVergiEkle_Click(null, null);
                }
            }
        }

        private void gridControlTransit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridViewTransit.FocusedColumn.VisibleIndex == (gridViewTransit.VisibleColumns.Count - 1))
                {
                    btnTrasitEkle_ItemClick(null, null);
                }
            }

        }

        /// <summary>
        /// Opens the split dialog only when a cost row is focused, there are at least two stock
        /// rows, the cost's distribution type is Stok, and it has no stock detail yet. This ensures
        /// a split is entered once per cost. The dialog receives the stock list and the focused
        /// cost, and its data list is read after it closes.
        /// </summary>
        private void btnMasrafDetayEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewMasraf.FocusedRowHandle < 0) return;
            if (_dataStok.Count() <= 1) return;
            var masraf = (REEL_ITHALAT_TAKIP_MASRAF)gridViewMasraf.GetFocusedRow();
            if (masraf.MasrafDagitim != MasrafDagitimTipleri.Stok) return;
            if (masraf.MasrafStokDetay.Count > 0) return;
            frm242_MasrafStokDetayAdd f = new frm242_MasrafStokDetayAdd(_dataStok, masraf);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            f.Dispose();
            foreach (var item in f.data)
            {
                // The freshly created instance is replaced by item, so the dialog's own detail
                // objects are added to the cost's MasrafStokDetay list.
                var stk = new REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY();
                stk = item;
                masraf.MasrafStokDetay.Add(stk);
            }
            // Refreshes the stock-cost display so the newly added detail rows show up.
            RefreshStokMasraf();
        }
    }
}
