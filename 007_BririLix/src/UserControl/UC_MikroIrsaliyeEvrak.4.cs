/*
 * Saves a sales-return waybill built from the control's header inputs and grid lines, and drives
 * keyboard entry in the lines grid. Kaydet copies the header fields, the payment plan and
 * _dataLines into an IRSALIYE_EVRAK, then passes it to _mdlsth. A failed save is shown as a
 * warning, and a successful one shows the returned series and number before the form is cleared.
 * The grid handlers recalculate after each cell change, block editing of rows that have a
 * SthFatGuid, and let Return or Tab on the last cell append a line.
 */
using DevExpress.XtraEditors;

namespace BririLix.UserControl
{
    public partial class UC_MikroIrsaliyeEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        public void Kaydet()
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _form);
                ReelClassLibrary.MIKRO.ORTAK.IRSALIYE_EVRAK _dt = new ReelClassLibrary.MIKRO.ORTAK.IRSALIYE_EVRAK();
                _dt.STOKHAREKETTIP = _tip;
                _dt.STOKHAREKETCINS = _cins;
                _dt.STOKHAREKETEVRAKTIPI = _evrakTipi;
                _dt.NORMALIADE = _normalIade;
                _dt.EskiEvrak = _eskiEvrak;
                _dt.EvrakSeri = txtseri.Text;
                _dt.EvrakSira = TeldaRia.Tools.Tamsayi(spinEvrakSira.Value);
                // The document and belge dates drop their time part, but KabulTarihi below keeps
                // the full DateTime.
                _dt.EvrakTarihi = dttarih.DateTime.Date;
                _dt.BelgeNo = txtbelgeno.Text;
                _dt.BelgeTarihi = dtbelgetarihi.DateTime.Date;
                _dt.CariKod = txtcarikod.Text;
                _dt.DovizNo = TeldaRia.Tools.Tamsayi(lookupDoviz.EditValue);
                _dt.ProjeKodu = txtprojekodu.Text;
                _dt.SrmKodu = txtsrmkodu.Text;
                _dt.KabulTarihi = dtKabulTarihi.DateTime;
                _dt.OdemePlani = UC_ODP.OdemePlani.OdemePlaniNo;
                _dt.DepoNo = TeldaRia.Tools.Tamsayi(txtdepono.Text);
                _dt.PlasiyerKodu = txtplasiyerkodu.Text;
                _dt.Lines = _dataLines;

                var _result = _mdlsth.SatisinIadesiIrsaliyeKaydet(TeldaRia.Utilities.Oturum.o, _dt);
                // On failure the entries stay in place so the user can correct them and retry,
                // because EvrakTemizle is reached only after a successful save.
                if (!_result.Success)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, _result.Message);
                    return;
                }
                _tl.ShowInformationMessage(_form, _form.Text, $"{_result.Data.EvrakSeriSira} Nolu Evrak Kaydı Tamamlandı!");

                EvrakTemizle();

            }
            catch (System.Exception ex)
            {
                // Exceptions from building the document or from the save call are shown in full
                // through ex.ToString().
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        private void gridViewIrsaliye_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each committed cell change reruns Calculate, so the totals follow the grid.
            Calculate();
        }
        void gridViewIrsaliye_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var _view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                var _fatGuid = TeldaRia.Tools.getguid(_view.GetFocusedRowCellValue(_view.Columns["SthFatGuid"]));
                // A row with a non-empty SthFatGuid opens no editor. Exceptions here, such as a
                // missing column, are swallowed, so the editor then opens normally.
                if (_fatGuid != System.Guid.Empty)
                    e.Cancel = true;

            }
            catch (System.Exception)
            {

            }
        }
        private void gridControlIrsaliye_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var _view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            // The active editor is posted first, so the Kod value read below reflects what was
            // just typed.
            _view.PostEditor();

            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (_view.FocusedColumn == null)
                    return;
                // While _hataliKod is set, Return or Tab on Kod keeps focus there and consumes the
                // key.
                if ( _view.FocusedColumn.FieldName == "Kod" && _hataliKod)
                {
                    _view.FocusedColumn = _view.Columns["Kod"];
                    e.Handled = true;
                    return;
                }
                // This applies only on the last visible column of the last row. An empty Kod sends
                // focus back to Kod instead of adding a line.
                if (_view.FocusedColumn.VisibleIndex == _view.VisibleColumns.Count - 1 && _view.IsLastRow)
                {

                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(_view.GetFocusedRowCellValue(_view.Columns["Kod"]))))
                    {
                        _view.FocusedColumn = _view.Columns["Kod"];
                        e.Handled = true;
                        return;
                    }


                    // After SatirEkle the view moves to the next row and opens the editor on its
                    // first visible column.
                    SatirEkle();

                    _view.MoveNext();
                    _view.FocusedColumn = _view.GetVisibleColumn(0);
                    _view.ShowEditor();
                }
            }
            // Shift+Tab on Kod in the first row moves focus to the plasiyer box, and the key is
            // not marked handled.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab && e.Shift)
                if (_view.FocusedColumn.FieldName == "Kod" && _view.IsFirstRow)
                {
                    txtplasiyerkodu.Focus();
                }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
