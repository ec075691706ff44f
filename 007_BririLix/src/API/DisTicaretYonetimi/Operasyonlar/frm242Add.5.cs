/*
 * Handles the form's load event and its lookup editors, setting which panels show for the _import,
 * _DepoSevk and Antrepo modes and filling supplier, customs broker, customs office, transfer
 * customs, transfer antrepo, inland transport and expense fields from server lists. Each lookup
 * fetches a list through _mdlosr or GumruklerDAL, turns the JSON in Sonuc into a DataTable, opens
 * it in F10 while this form is disabled, and copies columns of the chosen row into a code box and
 * a name box. The Antrepo flag set on load decides which declaration-number pattern the date
 * handler builds and whether picking a customs code prefills that number. txtGumrukKodu.Tag holds
 * the key the date handler passes to GumruklerDAL.GetByKod, so picking the customs office before
 * the date lets the date handler prefill the number.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.UserControl;
using ZallaNix;
using ZallaNix.DataAccess;
using ZallaNix.IthalatYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;

using GUMRUKLER = ReelClassLibrary.MIKRO.Tables.GUMRUKLER;
using CARI_HESAPLAR = ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR;
using Reel.Core.Utilities;
using System.Security.Policy;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : RibbonForm
    {
        /// <summary>
        /// Sets up the form for its mode before any data shows: import and depot-transfer modes
        /// come from _import and _DepoSevk, and otherwise a Tag of 249 turns on Antrepo. It then
        /// adds the starting rows and, for an existing record (_id not 0), loads it with Yerlestir.
        /// </summary>
        private void frm242Add_Load(object sender, EventArgs e)
        {
            // Both import and depot-transfer share the list button caption; only depot-transfer
            // without import also hides the bottom totals and the import file number.
            if (_import || _DepoSevk)
            {
                btnYuklemeListesi.Caption = "Anrepo Listesi ";
                if (!_import)
                {
                    panelDipToplam.Visible = false;
                    lblithalatdosyano.Visible = false;
                    txtIthalatDosyaNo.Visible = false;
                }
                else
                {
                    // In import mode the transit page stays hidden whatever Antrepo holds.
                    pageTransit.PageVisible = false;
                }
            }
            else
            {
                // Antrepo is set to true only here; in the _import or _DepoSevk branch it keeps
                // whatever value it already had.
                if (Tools.Tamsayi(base.Tag) == 249)
                {
                    Antrepo = true;
                    _formAdi = "Antrepo Takibi";
                    lblithalatdosyano.Visible = false;
                    txtIthalatDosyaNo.Visible = false;
                    panelDipToplam.Visible = false;
                    // An _id of 0 gives a "Yeni" title, and any other id gives a "Düzenle" title.
                    if (_id == 0)
                    {
                        this.Text = $"Yeni {_formAdi}";
                    }
                    else
                    {
                        this.Text = $"{_formAdi} Düzenle";
                    }
                }
            }
            // Runs after both branches, so the transit page shows only when Antrepo is true.
            if (!Antrepo)
            {
                pageTransit.PageVisible = false;
            }
            // SatirEkle runs before Yerlestir, so an existing record is loaded onto the form after
            // the starting rows are in place.
            SatirEkle();
            txtFirmaKodu.Select();
            if (_id != 0)
            {
                Yerlestir();
            }
        }

        /// <summary>
        /// Lets the user pick a supplier and then fills the name through the Enter-key handler,
        /// where txtFirmaKodu_ButtonClick takes the name straight from the chosen row.
        /// </summary>
        private void txtFirma_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The arguments 1, 320 and the empty filter pass through unchanged; the empty
                // string asks for the list without a typed filter.
                DefaultReturn result = _mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, string.Empty);
                // On failure the loading screen is closed before the warning, so it does not stay
                // open behind the message.
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                // The form is disabled while the modal picker is open and enabled again after
                // Dispose; the catch block enables it too, so an exception does not leave it
                // locked.
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    // Only column 0, the code, is taken from the chosen row here.
                    txtFirmaKodu.Text = Tools.getstring(fr.GetValue(0));
                    // The list-button handler runs with null arguments after the code is set, so
                    // it sees the new supplier code.
                    btnYuklemeListesi_ItemClick(null, null);
                    // A synthetic Enter key runs txtFirmaKodu_KeyDown, which reads the supplier
                    // record by code and writes its CariUnvan into txtFirma.
                    txtFirmaKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Recalculates the declaration exchange rate and the invoice TL amount whenever the
        /// declaration date changes, then builds the first part of the declaration number from the
        /// two-digit year, the customs office's EdiKodu and a suffix.
        /// </summary>
        private void dtBeyannameTarihi_EditValueChanged(object sender, EventArgs e)
        {
            // The rate is read for the currency whose symbol is shown in lbldovizcinsi, converted
            // to a number with DovizSemboluToDovizno.
            clcBeyannameKur.Value = Tools.getdeci(_mdlosr.Kur(Utilities.Oturum.o, dtBeyannameTarihi.DateTime, Tools.DovizSemboluToDovizno(lbldovizcinsi.Text), 2).Sonuc);
            // The TL amount is the foreign-currency invoice total times the same rate, fetched
            // again: a total of 1000 at a rate of 30 gives 3000.
            clcFaturaTL.Value = Tools.getdeci(clcFaturaDoviz.Value) * Tools.getdeci(_mdlosr.Kur(Utilities.Oturum.o, dtBeyannameTarihi.DateTime, Tools.DovizSemboluToDovizno(lbldovizcinsi.Text), 2).Sonuc);

            // Years of 1900 and below, which include DateTime.MinValue, are treated as no date and
            // leave the number and mask as they are.
            if (dtBeyannameTarihi.DateTime.Date.Year > 1900)
            {

                // Antrepo forms not in import mode use the "AN" pattern; all other cases use "IM".
                if (Antrepo && !_import)
                {
                    // The mask begins with the two-digit year of the chosen date, so a later date
                    // change builds a new mask for that year.
                    txtBeyyanameNo.Properties.Mask.EditMask = dtBeyannameTarihi.DateTime.Date.ToString("yy") + "999999AN99999999";
                    txtBeyyanameNo.Properties.Mask.MaskType = MaskType.Regular;
                    // The lookup uses the key kept in txtGumrukKodu.Tag, not the shown text; if no
                    // customs office was picked, the Tag is empty and GetByKod receives an empty
                    // string.
                    var val = GumruklerDAL.GetByKod(Utilities.Oturum.o, Tools.getstring(txtGumrukKodu.Tag));
                    if (!val.Basarili)
                    {
                        _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    List<GUMRUKLER> result = JsonConvert.DeserializeObject<List<GUMRUKLER>>(val.Sonuc);
                    // Only the first customs row is used, because both paths through the loop end
                    // with break.
                    foreach (var item in result)
                    {
                        // A number longer than 10 characters is kept, so a change of date does not
                        // overwrite a number the user has already typed past the prefix.
                        if (txtBeyyanameNo.Text.Length > 10)
                            break;
                        // The prefix is year, EdiKodu, then "AN": year part 24 and EdiKodu 123456
                        // give "24123456AN".
                        txtBeyyanameNo.Text = dtBeyannameTarihi.DateTime.Date.ToString("yy") + item.EdiKodu + "AN";
                        break;
                    }
                }
                else
                {
                    // Same steps as the Antrepo branch, but with "IM" in the mask and in the
                    // prefix.
                    txtBeyyanameNo.Properties.Mask.EditMask = dtBeyannameTarihi.DateTime.Date.ToString("yy") + "999999IM99999999";
                    txtBeyyanameNo.Properties.Mask.MaskType = MaskType.Regular;
                    var val = GumruklerDAL.GetByKod(Utilities.Oturum.o, Tools.getstring(txtGumrukKodu.Tag));
                    if (!val.Basarili)
                    {
                        _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    List<GUMRUKLER> result = JsonConvert.DeserializeObject<List<GUMRUKLER>>(val.Sonuc);
                    foreach (var item in result)
                    {
                        if (txtBeyyanameNo.Text.Length > 10)
                            break;
                        // With year part 24 and EdiKodu 123456 the prefix is "24123456IM".
                        txtBeyyanameNo.Text = dtBeyannameTarihi.DateTime.Date.ToString("yy") + item.EdiKodu + "IM";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the customs broker list filtered by the typed broker code and fills that code and
        /// name from the chosen row; txtGumrukFirmasıKodu_ButtonClick does the same steps.
        /// </summary>
        private void txtGumrukFirması_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdlosr.GumrukcuListesi(Utilities.Oturum.o, txtGumrukFirmasıKodu.Text);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    // The form is disabled only while the message box is open and enabled again
                    // right after.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtGumrukFirmasıKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtGumrukFirması.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the customs office code and name from the full customs list, taking columns 0 and
        /// 1; unlike txtGumrukKodu_ButtonClick it leaves txtGumrukKodu.Tag unchanged and does not
        /// prefill the declaration number.
        /// </summary>
        private void txtGumruk_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // This list is read through GumruklerDAL with no filter and without a loading
                // screen; on failure the error message shows and nothing is changed.
                var val = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (!val.Basarili)
                {
                    _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(val.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    // Column 0 goes into the code text here, while txtGumrukKodu_ButtonClick puts
                    // column 2 into the text and column 0 into the Tag.
                    txtGumrukKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtGumruk.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the transfer customs office from the full customs list, filling its code from
        /// column 0 and its name from column 1, with the Tag left as it is.
        /// </summary>
        private void txtAktarmaGümrügü_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var val = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (!val.Basarili)
                {
                    _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(val.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtAktarmaGümrügüKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtAktarmaGümrügü.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks a transfer antrepo from a list requested with the current customs code text and
        /// the antrepo name text as it stands.
        /// </summary>
        private void txtAktarmaAntrepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // txtGumrukKodu.Text holds column 2 after txtGumrukKodu_ButtonClick but column 0
                // after txtGumruk_ButtonClick, so the value sent depends on which lookup filled
                // it.
                DefaultReturn result = _mdlosr.AntrepoListesi(Utilities.Oturum.o, txtGumrukKodu.Text, txtAktarmaAntrepo.Text);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    // Column 0 fills the antrepo code and column 1 its name.
                    txtAktarmaAntrepoKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtAktarmaAntrepo.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Picks an inland transport entry from a list filtered by the typed inland transport code
        /// and fills its code and name.
        /// </summary>
        private void txtIcNakliye_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdlosr.IcNakliyeListesi(Utilities.Oturum.o, txtIcNakliyeKodu.Text);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtIcNakliyeKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtIcNakliye.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Adds one expense row to _dataMasraf from the expense list, after the chosen code is
        /// checked with _mdlMasraflar, then redraws the expense grid.
        /// </summary>
        private void btnMasrafEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The empty filter and false flag are passed through unchanged to the import
                // expense list call.
                DefaultReturn result = _mdlosr.IthalatMasrafListesi(Utilities.Oturum.o, string.Empty, false);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    var exists1 = _mdlMasraflar.GetByMasrafKodu(Tools.getstring(fr.GetValue(0)));
                    // If the expense code cannot be read, the dialog is disposed and the form
                    // enabled before the error shows, because the return skips the cleanup at the
                    // end.
                    if (!exists1.Success)
                    {
                        fr.Dispose();
                        this.Enabled = true;
                        _tl.ShowErrorMessage(this, this.Text, exists1.Message);
                        return;
                    }
                    REEL_ITHALAT_TAKIP_MASRAF rw = new REEL_ITHALAT_TAKIP_MASRAF();
                    // Column 2 of the chosen row holds the currency symbol, kept both as text and
                    // as the number from DovizSemboluToDovizno.
                    rw.DovizCinsi = Tools.getstring(fr.GetValue(2));
                    rw.DovizCinsiNo = Tools.DovizSemboluToDovizno(Tools.getstring(fr.GetValue(2)));
                    // Only when the symbol converts to 0 is the rate set to 1; for any other
                    // currency Kur keeps the value given by the new object.
                    if (rw.DovizCinsiNo == 0)
                    {
                        rw.Kur = 1;
                    }
                    rw.MasrafKodu = Tools.getstring(fr.GetValue(0));
                    rw.Masraf = Tools.getstring(fr.GetValue(1));
                    // Sirano continues the numbering from the current row count: with 3 rows in
                    // _dataMasraf the new row gets 4.
                    rw.Sirano = _dataMasraf.Count + 1;
                    // New rows start with GumrukcuOdeyecek set to Evet, and their distribution
                    // type is cast from the expense record's im_masrafdagitimtipi.
                    rw.GumrukcuOdeyecek = EvetHayir.Evet;
                    rw.MasrafDagitim = (MasrafDagitimTipleri)exists1.Data.im_masrafdagitimtipi;
                    _dataMasraf.Add(rw);
                }
                // RefreshStokMasraf runs even when no row was chosen, so cancelling the dialog
                // still redraws the expense grid.
                RefreshStokMasraf();
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {

                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Picks a supplier and fills both its code and name from the chosen row, then runs the
        /// list-button handler with the new code in place.
        /// </summary>
        private void txtFirmaKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, string.Empty);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtFirmaKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtFirma.Text = Tools.getstring(fr.GetValue(1));
                    btnYuklemeListesi_ItemClick(null, null);
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)

            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());

            }
        }
        /// <summary>
        /// On Enter, reads the supplier record for the typed code and shows its CariUnvan in
        /// txtFirma; txtFirma_ButtonClick also calls this with a synthetic Enter key.
        /// </summary>
        private void txtFirmaKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {

                    // An empty code skips the lookup, but focus still moves on to txtFirma.
                    if (!string.IsNullOrEmpty(txtFirmaKodu.Text))
                    {
                        DefaultReturn result = _mdlcari.ReadData(Utilities.Oturum.o, txtFirmaKodu.Text);
                        if (!result.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            // On a failed read, focus goes back to the code box so the user can
                            // correct it, and the name is left as it was.
                            txtFirmaKodu.Focus();
                            return;
                        }
                        // The JSON result is read as one CARI_HESAPLAR object, of which only
                        // CariUnvan is used.
                        CARI_HESAPLAR dt = JsonConvert.DeserializeObject<CARI_HESAPLAR>(result.Sonuc);
                        txtFirma.Text = dt.CariUnvan;

                    }
                    txtFirma.Focus();
                }
                catch (Exception ex)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the customs broker list filtered by the typed broker code and fills the code from
        /// column 0 and the name from column 1.
        /// </summary>
        private void txtGumrukFirmasıKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdlosr.GumrukcuListesi(Utilities.Oturum.o, txtGumrukFirmasıKodu.Text);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtGumrukFirmasıKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtGumrukFirması.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Picks the customs office, putting column 2 into the code text, column 0 into the Tag
        /// that the date handler passes to GetByKod, and column 1 into the name.
        /// </summary>
        private void txtGumrukKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var val = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (!val.Basarili)
                {
                    _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(val.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtGumrukKodu.Text = Tools.getstring(fr.GetValue(2));
                    txtGumrukKodu.Tag = Tools.getstring(fr.GetValue(0));
                    txtGumruk.Text = Tools.getstring(fr.GetValue(1));
                    // Outside Antrepo mode with a real date set, the declaration number is reset
                    // at once to year, column 2 and "IM", replacing any number typed before.
                    if (!Antrepo)
                    {
                        if (dtBeyannameTarihi.DateTime.Date.Year > 1900)
                        {
                            // With year part 24 and column 2 value 123456 this gives "24123456IM".
                            txtBeyyanameNo.Text = dtBeyannameTarihi.DateTime.Date.ToString("yy") + Tools.getstring(fr.GetValue(2)) + "IM";
                        }
                    }
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the transfer customs office the same way as txtGumrukKodu_ButtonClick: column 2 as
        /// the code text, column 0 in the Tag and column 1 as the name, with no change to the
        /// declaration number.
        /// </summary>
        private void txtAktarmaGümrügüKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var val = GumruklerDAL.GetAll(Utilities.Oturum.o);
                if (!val.Basarili)
                {
                    _tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(val.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtAktarmaGümrügüKodu.Text = Tools.getstring(fr.GetValue(2));
                    txtAktarmaGümrügüKodu.Tag = Tools.getstring(fr.GetValue(0));
                    txtAktarmaGümrügü.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks a transfer antrepo using the current customs code text and the typed antrepo code
        /// as the list arguments, then fills the antrepo code from column 0 and its name from
        /// column 1.
        /// </summary>
        private void txtAktarmaAntrepoKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The second argument is the code box here, where txtAktarmaAntrepo_ButtonClick
                // passes the name box.
                DefaultReturn result = _mdlosr.AntrepoListesi(Utilities.Oturum.o, txtGumrukKodu.Text, txtAktarmaAntrepoKodu.Text);
                if (!result.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dttablo = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fr = new F10(dttablo, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {
                    txtAktarmaAntrepoKodu.Text = Tools.getstring(fr.GetValue(0));
                    txtAktarmaAntrepo.Text = Tools.getstring(fr.GetValue(1));
                }
                fr.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
