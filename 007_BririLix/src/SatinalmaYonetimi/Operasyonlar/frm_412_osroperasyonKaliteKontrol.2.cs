/*
 * Supplies the event handlers and editor builders for a quality-control form that shows purchase
 * order rows in five tabbed grids: domestic and foreign active, domestic and foreign completed,
 * and cancelled. Most handlers find the grid for the selected tab and read its focused row. They
 * then open a stock card or the attachment dialog, or pass status edits to KaliteStatuUpdate or
 * StatuUpdate along with the grid that raised them. Two prompt helpers save a test description
 * through _mdl and return the stored text, or null when nothing was saved. The builder methods
 * create the repository items the grids use: an edit-glyph button and three status lookups.
 */
#region using directives

using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary.Sistem;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using mdl_107_osrsiparis = ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using Tools = BririLix.Sistem.Tools;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Transactions;
using DevExpress.XtraGrid.Localization;
using BririLix.Sistem.Kartlar;

#endregion

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_412_osroperasyonKaliteKontrol : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region RepositoryItem
        /// <summary>
        /// Asks for the market-test description in a modal box prefilled with the current text. It
        /// returns null if the box returns null or if _mdl reports the save as not Basarili, in
        /// which case a warning shows sonuc.Sonuc. Otherwise it returns the text that was saved, so
        /// a null result means the caller should keep its old value.
        /// </summary>
        private string SetPiyasaTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Piyasa Testi Açıklama";
            args.DefaultButtonIndex = 0;
            // A MemoExEdit lets the user type a multi-line description in a drop-down memo instead
            // of a single-line box.
            MemoExEdit edit = new MemoExEdit();
            edit.Properties.ShowIcon = false;
            args.Editor = edit;
            args.DefaultResponse = aciklama;
            var o = XtraInputBox.Show(args);
            // A null answer means the box gave no response, so nothing is written.
            if (o == null)
                return null;
            // The same getstring conversion is used for the save and for the return value, so the
            // returned text matches what was sent to _mdl.
            var sonuc = _mdl.UpdatePiyasaTestiAciklama(osrDetayGuid, TeldaRia.Tools.getstring(o));
            if (!sonuc.Basarili)
            {
                _tl.ShowWarningMessage(this, base.Text, sonuc.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstring(o);
        }

        /// <summary>
        /// Same prompt, save and return flow as SetPiyasaTestiAciklama, but for the customs-test
        /// description, saved through UpdateGumrukTestiAciklama.
        /// </summary>
        private string SetGumrukTestiAciklama(Guid osrDetayGuid, string aciklama)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Gümrük Testi Açıklama";
            args.DefaultButtonIndex = 0;
            MemoExEdit edit = new MemoExEdit();
            edit.Properties.ShowIcon = false;
            args.Editor = edit;
            args.DefaultResponse = aciklama;
            var o = XtraInputBox.Show(args);
            if (o == null)
                return null;
            var sonuc = _mdl.UpdateGumrukTestiAciklama(osrDetayGuid, TeldaRia.Tools.getstring(o));
            if (!sonuc.Basarili)
            {
                _tl.ShowWarningMessage(this, base.Text, sonuc.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstring(o);

        }

        /// <summary>
        /// Builds a button editor that shows no text area and only one edit-glyph button with a
        /// tooltip. Click handling is attached wherever the item is used.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonEdit()
        {
            var button = new EditorButton();
            button.Kind = ButtonPredefines.Glyph;
            button.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            button.ToolTip = "Düzenle";
            RepositoryItemButtonEdit item = new RepositoryItemButtonEdit();
            item.TextEditStyle = TextEditStyles.HideTextEditor;
            // Buttons[0] is the default button that RepositoryItemButtonEdit creates. Hiding it
            // leaves the added glyph as the only visible button.
            item.Buttons[0].Visible = false;
            item.Buttons.Add(button);
            return item;
        }
        #endregion

        /// <summary>
        /// Maps the selected tab page to its grid control and returns that control's FocusedView.
        /// This may be a detail view rather than the main one. The result is null when the tab
        /// matches none of the five pages or when the focused view is not a GridView.
        /// </summary>
        private GridView GetFocusedView()
        {
            GridView view = null;
            if (xtraTabControl1.SelectedTabPage==pageYurtIciAktifSiparisler)
            {
                view = gridControlYurticiAktif.FocusedView as GridView;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                view = gridControlYurtdisiAktif.FocusedView as GridView;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                view = gridControlYurtIciTamamlanan.FocusedView as GridView;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                view = gridControlYurtDisiTamamlanan.FocusedView as GridView;
            }
            else if(xtraTabControl1.SelectedTabPage == pageIptal)
            {
                view = gridControlIptal.FocusedView as GridView;
            }
            return view;
        }
        /// <summary>
        /// Copies the display text of the focused cell in the current tab's grid to the clipboard.
        /// Any exception is swallowed, so a failed copy leaves the clipboard as it was and shows no
        /// message.
        /// </summary>
        private void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridView view = GetFocusedView();
                if (view != null)
                {
                    string text = view.GetFocusedDisplayText();
                    Clipboard.SetText(text);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the attachment dialog for the order in the focused row. Only the two active tabs
        /// set osrGuid. On any other tab it stays Guid.Empty and the user gets a warning instead of
        /// the dialog.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Guid osrGuid = Guid.Empty;
                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();
                    osrGuid = row.OSRGuid;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();
                    osrGuid = row.OSRGuid;
                }
                if (osrGuid== Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Dosya Eki Yapılacak Satırı Seçiniz!");
                    return;
                }
                List<DosyaEkTipleri> dosyaEkTipis = new List<DosyaEkTipleri>();
                // Attachments are keyed by the table name and the order's OSRGuid, so every row of
                // the same order shares one attachment set.
                dosyaEkTipis.Add(new DosyaEkTipleri() { TableName = "REEL_OSR_EVRAK", TableKayitGuid = osrGuid });
                // The form's Tag is converted to an integer and passed to the dialog. ShowDialog
                // blocks until the dialog closes.
                frmAttachments attachment = new frmAttachments(false, TeldaRia.Tools.Tamsayi(Tag), dosyaEkTipis,null, true,true,true);
                attachment.StartPosition = FormStartPosition.CenterScreen;
                attachment.ShowDialog();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());

            }
        }

        /// <summary>
        /// PostEditor commits any pending in-cell edit before the focused row is read. The row's
        /// StokKodu then opens the stock card. Errors, including the case where no row is focused,
        /// are shown as an error message.
        /// </summary>
        private void RepositoryItemIptalStokGoster_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewIptal.PostEditor();
                var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewIptal.GetFocusedRow();
                ShowStokKarti(row.StokKodu);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same stock-card lookup as above, for the foreign completed grid.
        /// </summary>
        private void RepositoryItemYurtDisiTamamlananStokGoster_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtDisiTamamlanan.PostEditor();
                var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtDisiTamamlanan.GetFocusedRow();
                ShowStokKarti(row.StokKodu);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same stock-card lookup, for the domestic completed grid.
        /// </summary>
        private void RepositoryItemYurtIciTamamlananStokGoster_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtIciTamamlanan.PostEditor();
                var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtIciTamamlanan.GetFocusedRow();
                ShowStokKarti(row.StokKodu);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same stock-card lookup, for the foreign active grid.
        /// </summary>
        private void RepositoryItemYurtDisiStokGoster_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurtdisiAktif.GetFocusedRow();
                ShowStokKarti(row.StokKodu);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same stock-card lookup, for the domestic active grid.
        /// </summary>
        private void RepositoryItemYurtIciStokGoster_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var row = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridViewYurticiAktif.GetFocusedRow();
                ShowStokKarti(row.StokKodu);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// e is cast to ChangingEventArgs, so this handler must be wired to an event that raises
        /// that type. Quality-status changes on the foreign active grid go to KaliteStatuUpdate.
        /// </summary>
        private void CmbYurtDisiAktifKaliteStatu_EditValueChanged(object sender, EventArgs e)
        {
            KaliteStatuUpdate(gridViewYurtdisiAktif, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }

        /// <summary>
        /// Quality-status changes on the domestic active grid go to KaliteStatuUpdate, with the
        /// same ChangingEventArgs requirement.
        /// </summary>
        private void CmbYurtIciAktifKaliteStatu_EditValueChanged(object sender, EventArgs e)
        {
            KaliteStatuUpdate(gridViewYurticiAktif, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }

        /// <summary>
        /// Order-status changes are passed to StatuUpdate together with the grid they came from, so
        /// the right focused row is updated. The same pattern repeats for each grid below.
        /// </summary>
        private void CmbYurtDisiTamamlananStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurtDisiTamamlanan, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }

        private void CmbYurtIciTamamlananStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurtIciTamamlanan, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }

        private void CmbYurtDisiAktifStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurtdisiAktif, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }

        private void CmbYurtIciAktifStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurticiAktif, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }


        /// <summary>
        /// Order-status changes in the cancelled grid also go through StatuUpdate.
        /// </summary>
        private void CmbIptalStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewIptal, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }


        /// <summary>
        /// Builds the status lookup for active orders over _dataAktifOrderStatus. Rows store Key
        /// and show Value.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetAktifRepositoryItemGridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit edit = new RepositoryItemGridLookUpEdit();
            edit.TextEditStyle = TextEditStyles.HideTextEditor;
            edit.DataSource = _dataAktifOrderStatus;
            edit.ValueMember = "Key";
            edit.DisplayMember = "Value";
            // PopulateViewColumns creates the Key and Value columns from the data source. It must
            // run before Columns["Key"] is accessed, or that column does not exist yet.
            edit.PopulateViewColumns();
            // A VisibleIndex of -1 hides Key, so the popup lists only the display text.
            edit.View.Columns["Key"].VisibleIndex = -1;
            edit.View.OptionsView.ShowAutoFilterRow = false;
            edit.View.OptionsView.ShowColumnHeaders = false;
            // BestFitResizePopup widens the popup to fit the longest status text.
            edit.BestFitMode = BestFitMode.BestFitResizePopup;
            return edit;
        }

        /// <summary>
        /// Same lookup setup, over _dataTamamlananOrderStatus, for the completed-order grids.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetTamamlananRepositoryItemGridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit edit = new RepositoryItemGridLookUpEdit();
            edit.TextEditStyle = TextEditStyles.HideTextEditor;
            edit.DataSource = _dataTamamlananOrderStatus;
            edit.ValueMember = "Key";
            edit.DisplayMember = "Value";
            edit.PopulateViewColumns();
            edit.View.Columns["Key"].VisibleIndex = -1;
            edit.View.OptionsView.ShowAutoFilterRow = false;
            edit.View.OptionsView.ShowColumnHeaders = false;
            edit.BestFitMode = BestFitMode.BestFitResizePopup;
            return edit;
        }

        /// <summary>
        /// Same lookup setup, over _dataKaliteKontrolStatus, for the quality-control status column.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetKaliteRepositoryItemGridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit edit = new RepositoryItemGridLookUpEdit();
            edit.TextEditStyle = TextEditStyles.HideTextEditor;
            edit.DataSource = _dataKaliteKontrolStatus;
            edit.ValueMember = "Key";
            edit.DisplayMember = "Value";
            edit.PopulateViewColumns();
            edit.View.Columns["Key"].VisibleIndex = -1;
            edit.View.OptionsView.ShowAutoFilterRow = false;
            edit.View.OptionsView.ShowColumnHeaders = false;
            edit.BestFitMode = BestFitMode.BestFitResizePopup;
            return edit;
        }
    }
}
