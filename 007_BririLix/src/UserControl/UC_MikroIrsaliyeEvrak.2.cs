/*
 * Manages the editable grid of IRSALIYE_SATIR rows bound to the _dataLines list: stock code and
 * name lookups fill a row's Kod, and SatirBilgileriniGetir then fetches stock details into that
 * row. Four quantity editors keep a row's Miktar1–Miktar4 in step by asking StokBirimHesapla to
 * convert the edited unit into the other three. Other methods add a single blank row, delete rows
 * (on the server first when saved), drop rows with no code, total the lines, and save or restore a
 * per-menu, per-user grid layout. State shared across calls includes _dataLines, the _hataliKod
 * flag set by the last detail lookup, and _isAppearanceExist, which GorunumYukle sets and
 * RefreshGrid reads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_MikroIrsaliyeEvrak : XtraUserControl
    {
        /// <summary>
        /// Searches stock by the text in the active cell editor, limited to the warehouse number in
        /// txtdepono, lets the user pick from the results, writes the chosen code into Kod and then
        /// loads that stock's details into the row.
        /// </summary>
        private void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The typed text is kept as the old value so SatirBilgileriniGetir can skip the
                // detail call when the picked code equals what was already typed.
                string OldValue = Tools.getstring(gridViewIrsaliye.ActiveEditor.Text);
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
                DefaultReturn rst = _mdlstok.StokKoduArama(TeldaRia.Utilities.Oturum.o, _menuNo, gridViewIrsaliye.ActiveEditor.Text, Tools.Tamsayi(txtdepono.Text));
                if (!rst.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, rst.Sonuc);
                    return;
                }
                // On success rst.Sonuc holds JSON rows for the pick list; on failure it holds the
                // message shown above.
                var dt = JsonConvert.DeserializeObject<DataTable>(rst.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    // Column 0 of the pick list is the stock code; it is written to the focused
                    // row before the details are fetched for it.
                    gridViewIrsaliye.SetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"], Tools.getstring(f10.GetValue(0)));
                    SatirBilgileriniGetir(OldValue, Tools.getstring(f10.GetValue(0)));
                }    

                // Disposed only after GetValue has been read, since the selection comes from the
                // dialog object.
                f10.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }



        /// <summary>
        /// Return or Tab commits a code typed by hand. Example: OldEditValue "A100" and EditValue
        /// "A100" make no service call, while "B200" triggers a detail lookup.
        /// </summary>
        private void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ButtonEdit senderedit = (ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(((ButtonEdit)sender).OldEditValue), Tools.getstring(((ButtonEdit)sender).EditValue));
            }
        }

        /// <summary>
        /// Same flow as the code search but matches on stock name, and the pick list fills both Kod
        /// (column 0) and Isim (column 1).
        /// </summary>
        private void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string OldValue = Tools.getstring(gridViewIrsaliye.ActiveEditor.Text);
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
                DefaultReturn rst = _mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, _menuNo, gridViewIrsaliye.ActiveEditor.Text, Tools.Tamsayi(txtdepono.Text));
                if (!rst.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, rst.Sonuc);
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(rst.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    // The old value is read from the Kod cell rather than the editor, because the
                    // editor here holds a name, not a code.
                    string rown = Tools.getstring(gridViewIrsaliye.GetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"]));
                    gridViewIrsaliye.SetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"], Tools.getstring(f10.GetValue(0)));
                    gridViewIrsaliye.SetFocusedRowCellValue(gridViewIrsaliye.Columns["Isim"], Tools.getstring(f10.GetValue(1)));
                    SatirBilgileriniGetir(rown, Tools.getstring(f10.GetValue(0)));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes the other three unit quantities after the unit-1 quantity changes. Typing 12
        /// calls StokBirimHesapla(kod, 1, 12, 2), (kod, 1, 12, 3) and (kod, 1, 12, 4), with the
        /// source unit before the value and the target unit after it.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor commits the typed value into the row before the other cells are
                // overwritten.
                gridViewIrsaliye.PostEditor();
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                string kod = Tools.getstring(gridViewIrsaliye.GetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"]));
                var miktar2 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 1, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 2);
                var miktar3 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 1, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 3);
                var miktar4 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 1, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 4);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar2"], miktar2);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar3"], miktar3);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar4"], miktar4);
                // Of the four quantity handlers, only this one ends with RefreshData.
                gridViewIrsaliye.RefreshData();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Mirror of the unit-1 handler with unit 2 as the source, filling Miktar1, Miktar3 and
        /// Miktar4.
        /// </summary>
        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewIrsaliye.PostEditor();
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                string kod = Tools.getstring(gridViewIrsaliye.GetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"]));
                var miktar1 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 2, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 1);
                var miktar3 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 2, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 3);
                var miktar4 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 2, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 4);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar1"], miktar1);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar3"], miktar3);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar4"], miktar4);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Mirror of the unit-1 handler with unit 3 as the source, filling Miktar1, Miktar2 and
        /// Miktar4.
        /// </summary>
        private void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewIrsaliye.PostEditor();
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                string kod = Tools.getstring(gridViewIrsaliye.GetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"]));
                var miktar1 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 3, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 1);
                var miktar2 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 3, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 2);
                var miktar4 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 3, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 4);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar1"], miktar1);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar2"], miktar2);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar4"], miktar4);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Mirror of the unit-1 handler with unit 4 as the source, filling Miktar1, Miktar2 and
        /// Miktar3.
        /// </summary>
        private void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewIrsaliye.PostEditor();
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                string kod = Tools.getstring(gridViewIrsaliye.GetFocusedRowCellValue(gridViewIrsaliye.Columns["Kod"]));
                var miktar1 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 4, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 1);
                var miktar2 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 4, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 2);
                var miktar3 = _mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, kod, 4, Tools.getdeci(gridViewIrsaliye.ActiveEditor.Text), 3);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar1"], miktar1);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar2"], miktar2);
                gridViewIrsaliye.SetRowCellValue(gridViewIrsaliye.FocusedRowHandle, gridViewIrsaliye.Columns["Miktar3"], miktar3);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists project codes for the focused row's stock code, and on selection writes column 0
        /// into ProjeKodu and reopens the cell editor.
        /// </summary>
        private void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string OldValue = Tools.getstring(gridViewIrsaliye.ActiveEditor.Text);
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                DefaultReturn rst = _mdlproje.ProjeAdiStokaGoreArama(TeldaRia.Utilities.Oturum.o, _menuNo, selectRow.Kod);
                if (!rst.Basarili)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, rst.Sonuc);
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(rst.Sonuc);
                F10 f10 = new F10(dt, _form.Size, _form.Location);
                SharedForms.Loading.Close();
                // The parent form is disabled while the pick list is open and re-enabled after the
                // dialog is disposed.
                _form.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    gridViewIrsaliye.SetFocusedRowCellValue(gridViewIrsaliye.Columns["ProjeKodu"], Tools.getstring(f10.GetValue(0)));
                    gridViewIrsaliye.ShowEditor();
                }
                f10.Dispose();
                _form.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads stock details for NewValue into the focused row. It does nothing when the code is
        /// unchanged or NewValue is null or empty. On a failed lookup it warns, sets _hataliKod and
        /// clears the row's details. On success it writes name, unit names, currency and tax fields
        /// straight onto the row object.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                // The flag is reset first, so an unchanged or empty code counts as valid.
                _hataliKod = false;
                if (OldValue != NewValue)
                {
                    IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                    if (string.IsNullOrEmpty(NewValue))
                    {
                        return;
                    }
                    // The request carries header context from this control: customer code,
                    // warehouse, document date, project code and the menu number.
                    STOKREQUEST request = new STOKREQUEST();
                    request.MenuNo = Tools.Tamsayi(_menuNo);
                    request.Kod = NewValue;
                    request.CariKod = Tools.getstring(txtcarikod.Text);
                    request.DepoNo = Tools.Tamsayi(txtdepono.Text);
                    // .Date drops the time part, so only the calendar day of the document date is
                    // sent.
                    request.EvrakTarihi = dttarih.DateTime.Date;
                    // Every request asks for the VAT type Haric.
                    request.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.Haric;
                    request.ProjeKodu = txtprojekodu.Text;
                    DefaultReturn rst = _mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, request);
                    if (!rst.Basarili)
                    {
                        _tl.ShowWarningMessage(_form, _form.Text, rst.Sonuc);
                        _hataliKod = true;
                        // SatirTemizle clears the row's details but leaves the rejected Kod in
                        // place.
                        SatirTemizle();
                        return;
                    }
                    _hataliKod = false;
                    STOKRESPONSE response = JsonConvert.DeserializeObject<STOKRESPONSE>(rst.Sonuc);

                    selectRow.Kod = NewValue;
                    selectRow.Isim = response.sto_isim;
                    selectRow.Birim1 = response.sto_birim1_ad;
                    selectRow.Birim2 = response.sto_birim2_ad;
                    selectRow.Birim3 = response.sto_birim3_ad;
                    selectRow.Birim4 = response.sto_birim4_ad;
                    // The unit price is reset to 0 on every code change and is not taken from the
                    // response.
                    selectRow.BirimFiyat = 0;
                    selectRow.DovizNo = response.DovizNo;
                    selectRow.VergiOrani = response.vergi.vergiorani;
                    selectRow.VergiPointer = response.vergi.vergipointer;
                    selectRow.VergiYuzde = response.vergi.vergiyuzde;

                    // RefreshData makes the grid re-read the values written directly to the row
                    // object.
                    gridViewIrsaliye.RefreshData();
                    gridViewIrsaliye.ShowEditor();
                }
            }
            catch (Exception e)
            {
                _tl.ShowErrorMessage(_form, _form.Text, e.ToString());
            }
        }

        #region Methods
        /// <summary>
        /// Rebinds the grid to _dataLines. Clearing DataSource before reassigning the same list
        /// makes the grid pick up rows added to it.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlIrsaliye.DataSource = null;
            gridControlIrsaliye.DataSource = _dataLines;
            gridViewIrsaliye.RefreshData();
            // Column widths are auto-fitted only when no saved layout was loaded, so restored
            // widths are kept.
            if (!_isAppearanceExist)
                gridViewIrsaliye.BestFitColumns();
        }

        /// <summary>
        /// Focuses the last row's first visible column and opens its editor for immediate typing.
        /// </summary>
        public void GridFocus()
        {
            gridViewIrsaliye.Focus();
            gridViewIrsaliye.FocusedRowHandle = gridViewIrsaliye.RowCount - 1;
            gridViewIrsaliye.FocusedColumn = gridViewIrsaliye.GetVisibleColumn(0);
            gridViewIrsaliye.ShowEditor();
        }

        /// <summary>
        /// Saves the grid layout to LayOutFolder\{menu}_{user}_{gridName}.xml. For example, menu 5
        /// and user 12 give "5_12_gridViewIrsaliye.xml", so each menu, user and grid gets its own
        /// file.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + _menuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewIrsaliye.Name + ".xml";
                gridViewIrsaliye.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(_form, _form.Text, "Görünüm Kaydedildi!");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Restores the layout from the same per-menu, per-user path. It must run before
        /// RefreshGrid for the saved widths to survive, because that call checks
        /// _isAppearanceExist.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + _menuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewIrsaliye.Name + ".xml";
                gridViewIrsaliye.RestoreLayoutFromXml(path);
                // The flag is set only when the file exists, so RefreshGrid still auto-fits
                // columns for users with no saved layout.
                if (File.Exists(path))
                    _isAppearanceExist = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Keeps at most one blank row: a new row is added only when no row has Kod equal to
        /// string.Empty. Focus moves to the last row either way.
        /// </summary>
        public void SatirEkle()
        {
            var datanull = _dataLines.Find(x => x.Kod == string.Empty);

            if (datanull is null)
            {
                IRSALIYE_SATIR row = new IRSALIYE_SATIR();
                // Guid.Empty marks the row as not yet saved, which SatirSil uses to decide whether
                // a server delete is needed.
                row.SthGuid = Guid.Empty;
                row.Kod = string.Empty;
                row.ProjeKodu = string.Empty;
                row.SrmMerkezi = txtsrmkodu.Text;
                _dataLines.Add(row);
                RefreshGrid();
            }
            gridViewIrsaliye.FocusedRowHandle = gridViewIrsaliye.RowCount - 1;
            gridViewIrsaliye.FocusedColumn = gridViewIrsaliye.GetVisibleColumn(0);
            gridViewIrsaliye.ShowEditor();
        }

        /// <summary>
        /// Deletes the focused row after two confirmations, both defaulting to No. A row with a
        /// non-empty SthGuid is deleted on the server first, and if that fails the grid row stays.
        /// </summary>
        public void SatirSil()
        {
            if (gridViewIrsaliye.FocusedRowHandle < 0)
                return;
            var result = XtraMessageBox.Show("Satırı İptal Etmek İstediğinize Emin Misiniz!", _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
                return;
            var result2 = XtraMessageBox.Show("İptal Edilecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result2 == DialogResult.No)
                return;
            var stokrow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
            if (Tools.getguid(stokrow.SthGuid) != Guid.Empty)
            {
                var req = _mdlsth.IrsaliyeSatirSil(TeldaRia.Utilities.Oturum.o, stokrow.SthGuid);
                if (!req.Success )
                {
                    // The form is disabled while the error message is shown and re-enabled
                    // afterwards.
                    _form.Enabled = false;
                    _tl.ShowErrorMessage(_form, _form.Text, req.Message);
                    _form.Enabled = true;
                    return;
                }
            }
            gridViewIrsaliye.DeleteRow(gridViewIrsaliye.FocusedRowHandle);
            // No row is added only when the deleted row was saved and a blank row still exists.
            // Deleting the only blank, unsaved row reaches SatirEkle, which finds no blank row and
            // adds a fresh one.
            if (_dataLines.Any(x => x.Kod == string.Empty) && stokrow.SthGuid != Guid.Empty)
                return;
            SatirEkle();
        }

        /// <summary>
        /// Totals the lines: subtotal is the sum of Tutar, VAT is the sum of Vergi, discount is
        /// fixed at 0, and the grand total is subtotal − discount + VAT. Tutar 100 and 50 with
        /// Vergi 18 and 9 gives 150.00, 0.00, 27.00 and 177.00, formatted N2 in the current
        /// culture.
        /// </summary>
        private void Calculate()
        {
            var araToplam = _dataLines.Sum(x => x.Tutar);
            var isktoplam = 0.0m;
            var kdvToplam = _dataLines.Sum(x => x.Vergi);
            var yekunToplam = araToplam - isktoplam + kdvToplam;
            txtAraToplam.Text = araToplam.ToString("N2");
            txtIskontoToplam.Text = isktoplam.ToString("N2");
            txtKDVToplam.Text = kdvToplam.ToString("N2");
            txtYekunToplam.Text = yekunToplam.ToString("N2");
        }

        /// <summary>
        /// Blanks the focused row's name, first quantity, units, price and tax fields while keeping
        /// Kod, ProjeKodu and Miktar2–Miktar4.
        /// </summary>
        private void SatirTemizle()
        {
            try
            {
                IRSALIYE_SATIR selectRow = (IRSALIYE_SATIR)gridViewIrsaliye.GetFocusedRow();
                selectRow.Isim = string.Empty;
                selectRow.Miktar1 = 0;
                selectRow.Birim1 = string.Empty;
                selectRow.Birim2 = string.Empty;
                selectRow.Birim3 = string.Empty;
                selectRow.Birim4 = string.Empty;
                selectRow.BirimFiyat = 0;
                selectRow.VergiOrani = 0;
                selectRow.VergiPointer = 0;
                selectRow.VergiYuzde = 0;
                gridViewIrsaliye.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes every row whose Kod is null or empty. It walks from the last handle down, so
        /// deleting row i does not shift the rows still to be checked.
        /// </summary>
        public void KoduBosuOlanSatirlarSil()
        {
            for (int i = gridViewIrsaliye.RowCount - 1; i >= 0; i--)
            {
                IRSALIYE_SATIR rowdt = (IRSALIYE_SATIR)gridViewIrsaliye.GetRow(i);
                if (string.IsNullOrEmpty(rowdt.Kod))
                {
                    gridViewIrsaliye.DeleteRow(i);
                }
            }
        }
        #endregion
    }
}
