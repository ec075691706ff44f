/*
 * Part of an import-tracking form that lets the user pick a supplier and a customs broker from
 * lookup lists, keeps exchange rates, TL amounts and declaration numbers in step with the
 * operations grid, and sends a freight-amount update for the whole tracking record. Both lookups
 * share one path: a service call returns a result whose Sonuc holds JSON, which becomes a
 * DataTable shown in a modal F10 picker, and the chosen row's first two columns fill a text box's
 * Tag and Text. The grid handlers and the freight update share the operation rows in dsIslemler
 * and the Antrepo, _import and _DepoSevk flags. The freight update reads the stock, expense, tax,
 * transit and container lists together with the chosen firms and sends them in one call to _mdl.
 */
#region Using Directives
using Utilities = TeldaRia.Utilities;
using System;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.PririLia.DisTicaret;
using ZallaNix.DataAccess;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BririLix.SharedForms;




#endregion Using Directives

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
    {
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
        {
        /// <summary>
        /// Fills txtCariFirmaUnvan from the supplier list. Tag gets column 0 of the chosen row and
        /// Text gets column 1, so later code reads the firm code from Tag and shows the name in
        /// Text.
        /// </summary>
        private void txtCariFirmaUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
            {

            // If the call reports failure, the handler returns right after the warning.
            try
                {
                Loading.Show(Utilities.Oturum.o, this);
                // The arguments 1, 320 and an empty string are passed through unchanged to the
                // service.
                DefaultReturn result = _mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, string.Empty);

                if (!result.Basarili)
                    {
                    _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                    return;
                    }

                // Sonuc carries JSON on success and a message on failure, which is why Basarili is
                // checked before deserializing.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);

                // The picker gets this form's Size and Location so it can place itself relative to
                // the form.
                UserControl.F10 f10 = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                // The form is disabled while the modal picker is open and enabled again after the
                // picker is disposed.
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                    {

                    txtCariFirmaUnvan.Tag = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtCariFirmaUnvan.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                    // After a supplier is chosen, the loading-list handler runs with null
                    // arguments so the data that depends on the supplier follows the new
                    // selection. It runs before the picker is disposed and the form is enabled
                    // again.
                    btnYuklemeListesi_ItemClick(null, null);
                    }

                f10.Dispose();
                Enabled = true;
                }
            catch (Exception ex)
                {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }

            }
        /// <summary>
        /// Same lookup pattern as the supplier picker, using the customs broker list. On failure,
        /// and in the catch block, the loading indicator is closed first and the form is disabled
        /// only while the message box is shown.
        /// </summary>
        private void txtGumrukFirma_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            try
                {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn result = _mdlosr.GumrukcuListesi(Utilities.Oturum.o, string.Empty);

                if (!result.Basarili)
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                    }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);

                UserControl.F10 f10 = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                    {

                    // The broker code goes into Tag. The freight update later sends it as
                    // itt_gumrukfirmakodu.
                    txtGumrukFirma.Tag = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtGumrukFirma.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                    }

                f10.Dispose();
                Enabled = true;
                }
            catch (Exception ex)
                {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                }
            }

        /// <summary>
        /// When the declaration date or the customs column of the focused row changes, this
        /// refreshes that row's declaration rate and the invoice TL total, and then rebuilds
        /// beyannameno for every operation row.
        /// </summary>
        private void gridViewIslemler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
            if (e.Column.FieldName == "beyannametarihi" || e.Column.FieldName == "Gumrük")
                {
                // The date is always read from the beyannametarihi column of the focused row, even
                // when the change was made in the customs column.
                DateTime tarih = TeldaRia.Tools.getdate(gridViewIslemler.GetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["beyannametarihi"]));
                // The rate comes from _mdlosr.Kur for the currency whose symbol is shown in
                // lbldovizcinsi2. The symbol is turned into a currency number first, and Sonuc is
                // parsed as a decimal.
                gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["beynannamekur"], TeldaRia.Tools.getdeci(_mdlosr.Kur(Oturum.o, TeldaRia.Tools.getdate(tarih), TeldaRia.Tools.DovizSemboluToDovizno(lbldovizcinsi2.Text), 2).Sonuc));
                // The TL invoice total is the foreign-currency total times that rate. For example,
                // 100 at a rate of 30.5 gives 3050.
                clcFaturaTL2.Value = TeldaRia.Tools.getdeci(clcFaturaDoviz2.Value) * TeldaRia.Tools.getdeci(_mdlosr.Kur(Oturum.o, tarih, TeldaRia.Tools.DovizSemboluToDovizno(lbldovizcinsi2.Text), 2).Sonuc);

                // Both rate lookups run before this check. Only dates after year 1900 go on to
                // rebuild the declaration numbers, so an empty or default date stops here.
                if (tarih.Date.Year <= 1900)
                    return;

                // Warehouse mode applies only when Antrepo is set and _import is not. In that mode
                // the number uses the transfer customs code and the suffix "AN". Otherwise it uses
                // the row's own customs code and "IM".
                if (Antrepo && !_import)
                    {
                    foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                        {
                        // This local string shadows the Antrepo flag inside the loop body. The
                        // flag has already been tested at this point.
                        string Antrepo = "";
                        // A non-empty transfer customs code wins over the row's own customs code.
                        if(item.AktarmaGumrukKodu != "")
                            {
                            Antrepo = TeldaRia.Tools.getstring(item.AktarmaGumrukKodu);
                            }
                        else
                            {
                            Antrepo = TeldaRia.Tools.getstring(item.GumrükKodu);
                            }
                        // Each row costs one database lookup. The first failed lookup shows an
                        // error and stops the loop, so rows after it keep their old numbers.
                        DefaultReturn gumruk = GumruklerDAL.GetByKod(Oturum.o, Antrepo);

                        if (!gumruk.Basarili)
                            {
                            _tl.MesajGoster(this.Text, gumruk.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                            }

                        List<GUMRUKLER> _dataGumruk = JsonConvert.DeserializeObject<List<GUMRUKLER>>(gumruk.Sonuc);

                        // If several customs records match, the last one sets the number. If none
                        // match, the row is left unchanged.
                        foreach (GUMRUKLER gumruk1 in _dataGumruk)
                            {
                            // The number is the two-digit year, then EdiKodu, then the suffix. For
                            // example, a year ending in 07 with EdiKodu "K1" gives "07K1AN".
                            item.beyannameno = tarih.Date.ToString("yy") + gumruk1.EdiKodu + "AN";
                            }


                        }
                    }
                else
                    {
                    // Same as the warehouse branch above, except it always uses GumrükKodu and the
                    // suffix "IM".
                    foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                        {



                        DefaultReturn gumruk = GumruklerDAL.GetByKod(Oturum.o, TeldaRia.Tools.getstring(item.GumrükKodu));

                        if (!gumruk.Basarili)
                            {
                            _tl.MesajGoster(this.Text, gumruk.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                            }

                        List<GUMRUKLER> _dataGumruk = JsonConvert.DeserializeObject<List<GUMRUKLER>>(gumruk.Sonuc);

                        foreach (GUMRUKLER gumruk1 in _dataGumruk)
                            {
                            item.beyannameno = tarih.Date.ToString("yy") + gumruk1.EdiKodu + "IM";
                            }

                        }
                    }

                }
            }

        /// <summary>
        /// Has the same body as gridViewIslemler_CellValueChanged, wrapped in a try block whose
        /// empty catch drops any exception without a message.
        /// </summary>
        private void gridViewIslemler_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
            try
                {
                if (e.Column.FieldName == "beyannametarihi" || e.Column.FieldName == "Gumrük")
                    {
                    DateTime tarih = TeldaRia.Tools.getdate(gridViewIslemler.GetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["beyannametarihi"]));
                    gridViewIslemler.SetRowCellValue(gridViewIslemler.FocusedRowHandle, gridViewIslemler.Columns["beynannamekur"], TeldaRia.Tools.getdeci(_mdlosr.Kur(Oturum.o, TeldaRia.Tools.getdate(tarih), TeldaRia.Tools.DovizSemboluToDovizno(lbldovizcinsi2.Text), 2).Sonuc));
                    clcFaturaTL2.Value = TeldaRia.Tools.getdeci(clcFaturaDoviz2.Value) * TeldaRia.Tools.getdeci(_mdlosr.Kur(Oturum.o, tarih, TeldaRia.Tools.DovizSemboluToDovizno(lbldovizcinsi2.Text), 2).Sonuc);

                    if (tarih.Date.Year <= 1900)
                        return;

                    if (Antrepo && !_import)
                        {
                        foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                            {
                            string Antrepo = "";
                            if(item.AktarmaGumrukKodu != "")
                                {
                                Antrepo = TeldaRia.Tools.getstring(item.AktarmaGumrukKodu);
                                }
                            else
                                {
                                Antrepo = TeldaRia.Tools.getstring(item.GumrükKodu);
                                }
                            DefaultReturn gumruk = GumruklerDAL.GetByKod(Oturum.o, Antrepo);

                            if (!gumruk.Basarili)
                                {
                                _tl.MesajGoster(this.Text, gumruk.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                                }

                            List<GUMRUKLER> _dataGumruk = JsonConvert.DeserializeObject<List<GUMRUKLER>>(gumruk.Sonuc);

                            foreach (GUMRUKLER gumruk1 in _dataGumruk)
                                {
                                item.beyannameno = tarih.Date.ToString("yy") + gumruk1.EdiKodu + "AN";
                                }


                            }
                        }
                    else
                        {
                        foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                            {



                            DefaultReturn gumruk = GumruklerDAL.GetByKod(Oturum.o, TeldaRia.Tools.getstring(item.GumrükKodu));

                            if (!gumruk.Basarili)
                                {
                                _tl.MesajGoster(this.Text, gumruk.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                                }

                            List<GUMRUKLER> _dataGumruk = JsonConvert.DeserializeObject<List<GUMRUKLER>>(gumruk.Sonuc);

                            foreach (GUMRUKLER gumruk1 in _dataGumruk)
                                {
                                item.beyannameno = tarih.Date.ToString("yy") + gumruk1.EdiKodu + "IM";
                                }

                            }
                        }

                    }
                }
            catch (Exception)
                {

                }
            }
        /// <summary>
        /// Keeps clcFarkTL2 equal to the income-tax base in TL minus the invoice total in TL. For
        /// example, 1500 minus 1200 gives 300. Any exception is ignored.
        /// </summary>
        private void clcgvMatrahTL2_EditValueChanging(object sender, ChangingEventArgs e)
            {
            try
                {
                clcFarkTL2.Value = clcgvMatrahTL2.Value - clcFaturaTL2.Value;
                }
            catch (Exception)
                {

                }
            }

        /// <summary>
        /// Same calculation as the Changing handler, so the difference is also updated once the new
        /// value is committed.
        /// </summary>
        private void clcgvMatrahTL2_EditValueChanged(object sender, System.EventArgs e)
            {
            try
                {
                clcFarkTL2.Value = clcgvMatrahTL2.Value - clcFaturaTL2.Value;
                }
            catch (Exception)
                {

                }
            }

        /// <summary>
        /// Shades the beynannamekur column light gray in data rows only, since a negative RowHandle
        /// is not a data row. It also forces upper case on whatever text editor is currently open
        /// in the grid.
        /// </summary>
        private void gridViewIslemler_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
                {
                if (e.Column.FieldName == "beynannamekur")
                    {
                    e.Appearance.BackColor = Color.LightGray;
                    }
                }
            // The casing is set while cells are styled, so it also reaches an editor that was
            // opened after the grid was set up.
            if (this.gridViewIslemler.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                (this.gridViewIslemler.ActiveEditor as DevExpress.XtraEditors.TextEdit).Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        /// <summary>
        /// These style handlers only force upper case on the active text editor of their own grid.
        /// </summary>
        private void gridViewMasraf_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            if (this.gridViewMasraf.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                (this.gridViewMasraf.ActiveEditor as DevExpress.XtraEditors.TextEdit).Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }

        private void gridViewTransit_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            if (this.gridViewTransit.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                (this.gridViewTransit.ActiveEditor as DevExpress.XtraEditors.TextEdit).Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }

        private void gridViewKonteyner_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            if (this.gridViewKonteyner.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                (this.gridViewKonteyner.ActiveEditor as DevExpress.XtraEditors.TextEdit).Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }

        private void gridViewVergi_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            if (this.gridViewVergi.ActiveEditor is DevExpress.XtraEditors.TextEdit)
                (this.gridViewVergi.ActiveEditor as DevExpress.XtraEditors.TextEdit).Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }

        /// <summary>
        /// Gives the freight input box this form's icon. It is attached to the Showing event in
        /// btnNavlunGüncelle_ItemClick.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
            {
            e.Form.Icon = this.Icon;

            }

        /// <summary>
        /// Asks for a freight amount, checks the form state, builds a REEL_ITHALAT_TAKIP from the
        /// form and its grids, and sends it to _mdl together with the amount and the selected
        /// expense row.
        /// </summary>
        private void btnNavlunGüncelle_ItemClick(object sender, ItemClickEventArgs e)
            {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Navlun Tutarı";
            args.DefaultButtonIndex = 0;
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Args_Showing);

            // A SpinEdit editor limits the prompt to numbers, and the default response is 0.
            DevExpress.XtraEditors.SpinEdit textEdit = new SpinEdit();
            args.Editor = textEdit;
            args.DefaultResponse = 0;
            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            // A null result ends the handler with nothing saved.
            if (result == null)
                return;



            try
                {
                // Each grid's pending edit is posted so the bound lists hold the latest cell
                // values before they are read.
                gridViewStok.PostEditor();
                gridViewMasraf.PostEditor();
                gridViewVergi.PostEditor();
                gridViewKonteyner.PostEditor();
                gridViewIslemler.PostEditor();

                // The focused expense row is required. Its Id is sent with the update, and an
                // empty Guid is rejected along with null.
                REEL_ITHALAT_TAKIP_MASRAF gridmasraf = (REEL_ITHALAT_TAKIP_MASRAF)gridViewMasraf.GetFocusedRow();

                if (gridmasraf == null || gridmasraf.Id == Guid.Empty)
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "Masraf Satiri Seçiniz!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                    }

                if (string.IsNullOrEmpty(txtCariFirmaUnvan.Text))
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "Firma Seçiniz!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtFirmaKodu.Focus();
                    return;
                    }

                if (string.IsNullOrEmpty(txtGumrukFirma.Text))
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "Gümrükcü Firma Seçiniz!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtGumrukFirma.Focus();
                    return;
                    }

                // Every stock row needs a GTIP. A single empty value, after conversion to a
                // string, stops the save.
                if (_dataStok.Any(x => TeldaRia.Tools.getstring(x.GTIP) == ""))
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "GTIP  Girilmemiş Satırlarınız Bulunmaktadır!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                    }

                mdl_242_GumrukOperasyonu.REEL_ITHALAT_TAKIP takip = new mdl_242_GumrukOperasyonu.REEL_ITHALAT_TAKIP();
                takip.Evrak = new REEL_ITHALAT_TAKIP_EVRAK();
                // Each row overwrites the same Evrak fields, so the values from the last row in
                // dsIslemler are the ones sent.
                foreach (REEL_ITHALAT_HAREKETLER item in dsIslemler)
                    {

                    // In depot-shipment or warehouse mode, every row needs a transfer warehouse
                    // code. This check runs before Loading.Show, so it has no loading indicator to
                    // close.
                    if ((_DepoSevk || Antrepo) && item.AktarmaAntrepoKodu == "")
                        {
                        Enabled = false;
                        _tl.MesajGoster(this.Text, "Antrepo Seçilmemiş Lütfen Seçiniz!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                        }                    

                    takip.Evrak.itt_aktarmaantredepo = item.AktarmaAntrepoKodu;
                    takip.Evrak.itt_aktarmagumrugu = item.AktarmaGumrukKodu;
                    takip.Evrak.itt_tip = item.IslemTipi;
                    takip.Evrak.itt_anakonsimento = item.anakonsimento;
                    takip.Evrak.itt_arakonsimento = item.arakonsimento;
                    takip.Evrak.itt_beyannamekuru = item.beynannamekur;
                    takip.Evrak.itt_beyannametarihi = TeldaRia.Tools.getdate(item.beyannametarihi);
                    // Trim is called on beyannameno directly, so the row needs a non-null number
                    // here.
                    takip.Evrak.itt_beynnameno = TeldaRia.Tools.getstring(item.beyannameno.Trim());
                    takip.Evrak.itt_dosyano = TeldaRia.Tools.getstring(txtIthalatDosyaNo.Text);
                    // The firm codes come from the Tag values set by the two lookup handlers, not
                    // from the names shown in the text boxes.
                    takip.Evrak.itt_firmakodu = Tools.getstring(txtCariFirmaUnvan.Tag);
                    takip.Evrak.itt_gelirvergisimahragi = Tools.getdeci(clcgvMatrahTL2.EditValue);
                    takip.Evrak.itt_gumruk = Tools.getstring(item.GumrükKodu);
                    takip.Evrak.itt_gumrukcudosyano = txtGumrukDosyaNo.Text;
                    takip.Evrak.itt_gumrukfirmakodu = Tools.getstring(txtGumrukFirma.Tag);
                    takip.Evrak.itt_icnakliye = Tools.getstring(item.IcnakliyeKodu);
                    takip.Evrak.itt_kapsayisi = Tools.Tamsayi(item.kapsayısı);
                    takip.Evrak.itt_liman = Tools.getstring(item.LimanKodu);

                    }
                // The loading indicator appears only after all checks have passed. The failure and
                // exception paths close it.
                Loading.Show(Oturum.o, this);
                // The Guids are parsed from label captions, which hold the identifiers of the
                // tracking record, the operation and the warehouse record.
                takip.Evrak.itt_guid = TeldaRia.Tools.getguid(lblIDTakip.Caption);
                takip.Evrak.itt_net = TeldaRia.Tools.getdeci(clcnet.EditValue);
                takip.Evrak.itt_brut = TeldaRia.Tools.getdeci(clcbrüt.EditValue);
                // Records sent through this path are always marked as approved.
                takip.Evrak.itt_onayli = true;
                takip.Evrak.itt_oye_guid = TeldaRia.Tools.getguid(lblID.Caption);
                takip.Evrak.itt_adt_guid = TeldaRia.Tools.getguid(lblAntrepoIDTakip.Caption);
                takip.Evrak.itt_vergiodemetarihi = TeldaRia.Tools.getdate(dtVergiTarihi.EditValue);
                takip.Evrak.itt_vergievrakseri = Tools.getstring(txtvergievraknoseri.Text);
                takip.Evrak.itt_vergievraksira = Tools.getstring(txtvergievraknosira.Text);

                takip.Masraf = new List<REEL_ITHALAT_TAKIP_MASRAF>();
                // The collections are the form's own list instances, assigned by reference.
                takip.Masraf = _dataMasraf;


                takip.Vergi = new List<REEL_ITHALAT_TAKIP_VERGI>();
                takip.Vergi = _dataVergi;

                takip.Stok = new List<REEL_ITHALAT_TAKIP_STOK>();
                takip.Stok = _dataStok;

                takip.Transit = new List<REEL_ITHALAT_TAKIP_TRANSITLER>();
                takip.Transit = _dataTransit;


                takip.Konteyner = new List<mdl_242_GumrukOperasyonu.Konteynir>();
                takip.Konteyner = dsKonteyners;

                // Alongside the record, the call receives the three mode flags, the input-box
                // value converted to a decimal, and the Id of the focused expense row.
                DefaultReturn result1 = _mdl.GumrukOperasyonGuncelleme(takip, Antrepo, _import,_DepoSevk,Tools.getdeci(result),gridmasraf.Id);

                if (!result1.Basarili)
                    {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, result1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                    }

                _tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // After the success message, this calls the same handler as the new button.
                btnYeni_ItemClick(null, null);


                }
            catch (Exception ex)
                {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                }



            }




        #region Form Stuff

        /// <summary>
        /// Standard designer pattern: the components container is disposed only during explicit
        /// disposal, and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (this.components != null))
                {
                this.components.Dispose();
                }
            base.Dispose(disposing);
            }

        #endregion Form Stuff
        }
    }
