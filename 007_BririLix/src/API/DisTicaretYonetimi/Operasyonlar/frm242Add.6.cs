/*
 * Lets the user look up code values, reset the form for a new record and edit the operations, tax
 * and expense grids. The lookup handlers fetch a list from _mdlosr, convert its JSON into a
 * DataTable, show it in an F10 dialog and copy the chosen columns into text fields or a new grid
 * row. btnYeni_ItemClick clears every field and backing list, sets _id to 0 and then calls
 * SatirEkle, which depends on that reset to add its first row. Editing a Tutar cell in the tax
 * grid copies the amount into the matching expense row, and the ShowingEditor handlers block edits
 * to cells that are filled in this way.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.API.DisTicaretYonetimi;
using BririLix.SharedForms;
using static ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Passes the current code text to IcNakliyeListesi as the search value, so a partial code
        /// narrows the list. When a row is picked, column 0 of that row fills the code box and
        /// column 1 fills the name box.
        /// </summary>
        private void txtIcNakliyeKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn query = _mdlosr.IcNakliyeListesi(Utilities.Oturum.o, txtIcNakliyeKodu.Text);
                // When the call fails, Sonuc holds a message, not JSON, so the handler returns
                // here before it tries to deserialize it.
                if (!query.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form stays disabled only while the message box is open. Every dialog in
                    // this file follows this same off, show, on pattern.
                    Enabled = false;
                    _tl.MesajGoster(this.Text, query.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // When the call succeeds, Sonuc is JSON that Json.NET turns into a DataTable. The
                // dialog gets its columns from this table, in the order the columns arrive.
                DataTable _dt = JsonConvert.DeserializeObject<DataTable>(query.Sonuc);

                UserControl.F10 _F10 = new UserControl.F10(_dt, this.Size, this.Location);

                // The loading indicator closes before the modal opens, so the dialog is not
                // covered by it.
                SharedForms.Loading.Close();
                Enabled = false;
                // ShowDialog blocks until the user closes the lookup. Only after that is the
                // selected flag read to decide whether to copy any values.
                _F10.ShowDialog();
                if (_F10.selected)
                {
                    txtIcNakliyeKodu.Text = TeldaRia.Tools.getstring(_F10.GetValue(0));
                    txtIcNakliye.Text = TeldaRia.Tools.getstring(_F10.GetValue(1));
                }
                // The dialog is disposed on both paths, whether or not a row was chosen.
                _F10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a JSON conversion error, closes the loading indicator
                // and shows the full exception text.
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }


        /// <summary>
        /// Setting _id to 0 marks the form as an unsaved record. SatirEkle checks this value at the
        /// end of this method.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _id = 0;
            this.txtDosyano.Text = string.Empty;
            this.txtFirmaKodu.Text = string.Empty;
            this.txtFirma.Text = string.Empty;
            this.dtBeyannameTarihi.EditValue = null;
            this.clcBeyannameKur.Value = decimal.Zero;
            this.dtVergiTarihi.EditValue = null;
            this.txtBeyyanameNo.Text = string.Empty;
            this.txtAnaKonsimento.Text = string.Empty;
            this.txtAraKonsimento.Text = string.Empty;
            this.txtGumrukFirmasıKodu.Text = string.Empty;
            this.txtGumrukFirması.Text = string.Empty;
            this.txtGumrukKodu.Text = string.Empty;
            this.txtGumruk.Text = string.Empty;
            this.txtLiman.Text = string.Empty;
            this.txtAktarmaGümrügüKodu.Text = string.Empty;
            this.txtAktarmaAntrepoKodu.Text = string.Empty;
            this.txtIcNakliyeKodu.Text = string.Empty;
            this.txtIcNakliye.Text = string.Empty;
            this.txtAktarmaAntrepo.Text = string.Empty;
            this.txtAktarmaGümrügü.Text = string.Empty;
            this.txtGumrukcuDosyaNo.Text = string.Empty;
            this.clcKapSayisi.Value = decimal.Zero;
            this.clcnet.Value = decimal.Zero;
            this.clcbrüt.Value = decimal.Zero;
            this.clcgvMatrahTL.Value = decimal.Zero;
            this.txtvergievraknoseri.Text = string.Empty;
            this.txtaktarmagumrukkodu2.Text = string.Empty;
            this.txtAktarmaAntrepoKodu2.Text = string.Empty;
            this.txtaktarmagumrukadi2.Text = string.Empty;
            this.txtAktarmaAntrepo2.Text = string.Empty;
            this.txtLimanKodu.Text = string.Empty;
            lblID.Caption = string.Empty;
            lblIDTakip.Caption = string.Empty;
            lblAntrepoIDTakip.Caption = string.Empty;
            clcFarkTL.Value = decimal.Zero;
            clcFaturaDoviz.Value = decimal.Zero;
            clcFaturaTL.Value = decimal.Zero;
            lbldovizcinsi.Text = "Döviz Cinsi";
            // The backing lists are emptied first, and the Refresh calls then rebind each grid so
            // the empty state is shown.
            _dataStok.Clear();
            _dataMasraf.Clear();
            _dataVergi.Clear();
            _dataTransit.Clear();
            dsKonteyners.Clear();
            dsStokDagilimi.Clear();
            dsKonteyners.Clear();
            dsStokDagilimi.Clear();
            RefreshStokGrid();
            RefreshStokMasraf();
            RefreshKonteyner();
            RefreshStokDagilimi();
            RefreshVergi();
            RefreshTransitler();
            this.txtFirmaKodu.Focus();
            // The stock tab is brought to the front so a new record starts there.
            this.xtraTabControl1.SelectedTabPage = pagestok;
            this.txtCariFirmaUnvan.Text = string.Empty;
            this.txtCariFirmaUnvan.Tag = string.Empty;
            this.txtGumrukFirma.Text = string.Empty;
            this.txtIthalatDosyaNo.Text = string.Empty;
            this.txtGumrukDosyaNo.Text = string.Empty;
            dsIslemler.Clear();
            dsHareketler.Clear();
            _dataHareketler.Clear();
            RefreshHarektler();

            //Gümrükçü
            clcgvMatrahTL2.Value = decimal.Zero;
            clcFarkTL2.Value = decimal.Zero;
            clcFaturaDoviz2.Value = decimal.Zero;
            clcFaturaTL2.Value = decimal.Zero;
            lbldovizcinsi2.Text = "Döviz Cinsi";
            // dsIslemler was cleared and _id reset above, so the check in SatirEkle passes and a
            // single fresh operation row is added.
            SatirEkle();
            // This second Focus call overrides the earlier focus on txtFirmaKodu, so the last call
            // is the one that counts.
            this.txtCariFirmaUnvan.Focus();
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
        }
        /// <summary>
        /// Adds a default operation row only when the operations list is empty and the record has
        /// never been saved. Otherwise it just repaints the grid.
        /// </summary>
        public void SatirEkle()
        {

            if (dsIslemler.Count() == 0 && _id == 0) //eger daha önceden kaydedilmediyse
            {
                REEL_ITHALAT_HAREKETLER _satir = new REEL_ITHALAT_HAREKETLER();
                // The flags are checked in order: _DepoSevk gives DEPO_SEVK, then _import gives
                // IMPORT, then Antrepo gives DEPO_SEVK, and anything else gives IMPORT. For
                // example, with _DepoSevk false, _import false and Antrepo true, the row becomes
                // DEPO_SEVK.
                if (_DepoSevk)
                    _satir.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.DEPO_SEVK;
                else if (_import)
                    _satir.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.IMPORT;
                else if (Antrepo)
                    _satir.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.DEPO_SEVK;
                else
                    _satir.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.IMPORT;
                dsIslemler.Add(_satir);
                // The grid is bound to dsIslemler again so that the newly added row is shown.
                gridControlIslemler.DataSource = dsIslemler;
            }
            this.gridViewIslemler.RefreshData();
        }

        private void dtVergiTarihi_EditValueChanged(object sender, EventArgs e)
        {


        }
        private void btnVergiEkle_Click(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Requests the expense list with an empty filter and a true flag. Columns 0, 1 and
                // 2 of the chosen row are read as the code, the name and the currency symbol.
                DefaultReturn query = _mdlosr.IthalatMasrafListesi(Utilities.Oturum.o, string.Empty, true);
                if (!query.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, query.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable _dt = JsonConvert.DeserializeObject<DataTable>(query.Sonuc);

                UserControl.F10 _F10 = new UserControl.F10(_dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                Enabled = false;
                _F10.ShowDialog();
                if (_F10.selected)
                {
                    REEL_ITHALAT_TAKIP_VERGI _VERGI = new REEL_ITHALAT_TAKIP_VERGI();
                    _VERGI.DovizCinsi = Tools.getstring(_F10.GetValue(2));
                    _VERGI.MasrafKodu = Tools.getstring(_F10.GetValue(0));
                    _VERGI.Masraf = Tools.getstring(_F10.GetValue(1));
                    // The row number is one more than the current count. With three tax rows
                    // already present, the new one gets Sirano 4.
                    _VERGI.Sirano = _dataVergi.Count() + 1;
                    // The currency number is worked out from the same symbol that is stored in
                    // DovizCinsi, so the two fields always agree.
                    _VERGI.DovizCinsiNo = Tools.DovizSemboluToDovizno(Tools.getstring(_F10.GetValue(2)));
                    _dataVergi.Add(_VERGI);
                }

                // The grid is refreshed even when the user closes the dialog without choosing
                // anything.
                RefreshVergi();
                _F10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void gridViewMasraf_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs only for edits to the Tutar column. It reads the code and amount from the focused
        /// row, because that is the row being edited. Code 0040 copies the amount into the expense
        /// row coded KDV, and code 0089 copies it into the row coded DAMGA VERGİSİ.
        /// </summary>
        private void gridViewVergi_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Tutar")
            {
                string masraf = Tools.getstring(gridViewVergi.GetRowCellValue(gridViewVergi.FocusedRowHandle, gridViewVergi.Columns["MasrafKodu"]));
                decimal tutar = Tools.getdeci(gridViewVergi.GetRowCellValue(gridViewVergi.FocusedRowHandle, gridViewVergi.Columns["Tutar"]));
                if (masraf == "0040") //KDV VERGİSİ İSE
                {
                    // Only the first matching expense row is updated, because the loop breaks
                    // there. If no row matches, nothing changes, but the grid is still refreshed.
                    foreach (var item in _dataMasraf)
                    {
                        if (item.MasrafKodu == "KDV")
                        {
                            item.Tutar = tutar;
                            break;
                        }
                    }
                    RefreshStokMasraf();

                }

                if (masraf == "0089") //DAMGA VERGİSİ İSE
                {
                    foreach (var item in _dataMasraf)
                    {
                        if (item.MasrafKodu == "DAMGA VERGİSİ")
                        {
                            item.Tutar = tutar;
                            break;
                        }
                    }
                    RefreshStokMasraf();
                }


            }

        }

        /// <summary>
        /// Cancelling the event stops the cell editor from opening. Tutar is read-only for rows
        /// coded NAVLUN, KDV and DAMGA VERGİSİ. The last two of these get their amounts from the
        /// tax grid handler above.
        /// </summary>
        private void gridViewMasraf_ShowingEditor(object sender, CancelEventArgs e)
        {
            string masraf = Tools.getstring(gridViewMasraf.GetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns["MasrafKodu"]));
            int dovizsembol = Tools.Tamsayi(gridViewMasraf.GetRowCellValue(gridViewMasraf.FocusedRowHandle, gridViewMasraf.Columns["DovizCinsiNo"]));

            if (gridViewMasraf.FocusedColumn.FieldName == "Tutar" && masraf == "NAVLUN") e.Cancel = true;
            if (gridViewMasraf.FocusedColumn.FieldName == "Tutar" && masraf == "KDV") e.Cancel = true;
            if (gridViewMasraf.FocusedColumn.FieldName == "Tutar" && masraf == "DAMGA VERGİSİ") e.Cancel = true;
            // Kur is locked whenever the row's currency number reads as 0. This also covers a row
            // that has no currency at all.
            if (gridViewMasraf.FocusedColumn.FieldName == "Kur" && dovizsembol == 0) e.Cancel = true;

        }

        private void gridViewVergi_ShowingEditor(object sender, CancelEventArgs e)
        {
            string masraf = Tools.getstring(gridViewVergi.GetRowCellValue(gridViewVergi.FocusedRowHandle, gridViewVergi.Columns["MasrafKodu"]));

            // The stamp tax amount in the tax grid is locked only when both Antrepo and _DepoSevk
            // are true. If either flag is false, the amount can still be edited.
            if (gridViewVergi.FocusedColumn.FieldName == "Tutar" && masraf == "0089" && Antrepo && _DepoSevk) e.Cancel = true;
        }

        private void btnDrafKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
