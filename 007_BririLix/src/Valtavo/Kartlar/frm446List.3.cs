/*
 * Handles the button clicks of cell editors in the order list grids. Some handlers open another
 * form for the focused row and reload the list when that form closes with OK. The rest ask for a
 * note or a date for the focused row of the domestic (gridViewYurticiAktif) or foreign
 * (gridViewYurtdisiAktif) active grid. The two handlers of each pair differ only in the grid they
 * read. Each pair calls one shared Set method, which shows a dialog, saves through _mdlOsrSiparis
 * or _mdl and returns the value that the handler writes back onto the bound row before refreshing
 * the editor.
 */
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.Forms;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.StokYonetimi.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.IO.Compression;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Other Events

        private void RepositoryItemProjectCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {


            // GetFocusedRow decides which row is used; when it gives null the click does nothing.
            OSRSiparisListView row = GetFocusedRow();
            if (row != null)
            {

            // The edit form is opened with the row's project id. ShowDialog blocks, so
            // DialogResult is known once it returns.
            var frm = new frm435Edit(row.ProjectId);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            frm.Dispose();

            if (frm.DialogResult == DialogResult.OK)
            {
                // Re-runs the list button handler with null arguments so the grid is reloaded and
                // shows whatever the edit form saved.
                btnListele_ItemClick(null, null);
            }
            }

        }

        private void RepositoryItemMusteriBirimFiyat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            OSRSiparisListView row = GetFocusedRow();
            if (row != null)
            {
                // Builds the price record for frm438Add as a sales price for the row's stock. Id
                // carries the row's existing sales price id, so the form gets the price to work on
                // and not just the stock.
                var permission = new mdl438.AlisSatisFiyatlari();
                permission.FiyatTipi = SATISFIYATTIPLERI.SATIS;
                permission.StockId = row.StockId;
                permission.StockCode = row.StockCode;
                permission.ErpStockId = row.ErpStockId;
                // SatisFiyatId is the sales-side id; the supplier handler below sends AlisFiyatId
                // instead.
                permission.Id = row.SatisFiyatId;

                var frm = new frm438Add(permission);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
                frm.Dispose();

                if (frm.DialogResult == DialogResult.OK)
                {
                    btnListele_ItemClick(null, null);
                }
            }


        }

        private void RepositoryItemTedarikciBirimFiyat_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OSRSiparisListView row = GetFocusedRow();
            if (row != null)
            {
                var permission = new mdl438.AlisSatisFiyatlari();
                // Same as the customer price handler, but with price type ALIS and the row's
                // purchase price id.
                permission.FiyatTipi = SATISFIYATTIPLERI.ALIS;
                permission.StockId = row.StockId;
                permission.StockCode = row.StockCode;
                permission.ErpStockId = row.ErpStockId;
                permission.Id = row.AlisFiyatId;

                var frm = new frm438Add(permission);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
                frm.Dispose();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // Only an OK result reloads the list; a cancelled price form leaves the grid
                    // as it is.
                    btnListele_ItemClick(null, null);
                }
            }

        }

        private void RepositoryItemYurtDisiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // PostEditor commits the value still in the active cell editor to the row, so
                // Aciklama1 below holds what the user typed and not the old value.
                gridViewYurtdisiAktif.PostEditor();

                // The focused row is cast without a null check. With no focused row, reading its
                // fields throws, and the catch below shows the exception text.
                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetAciklama1(gridRow.OSRDetayGuid, gridRow.Aciklama1);
                // A cancelled or failed save makes SetAciklama1 return null, and that null is
                // written into the row's note as is.
                gridRow.Aciklama1 = result;
                // RefreshEditor(true) reloads the cell editor from the row, so the grid shows the
                // value just assigned.
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtIciAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Domestic-grid twin of the foreign note handler above; only the grid view
                // differs.
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                var result = SetAciklama1(gridRow.OSRDetayGuid, gridRow.Aciklama1);
                gridRow.Aciklama1 = result;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Prompts for a note in an input box prefilled with the current text. On OK it saves the
        /// text for the detail row and returns it; on cancel or a failed save it returns null.
        /// </summary>
        string SetAciklama1(Guid osrDetayGuid,string aciklama)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = this.Text;
            args.Prompt = "Not";
            // Makes the first button the default one in the input box.
            args.DefaultButtonIndex = 0;

            // A MemoEdit editor to be used in the input box.
            MemoExEdit edit = new MemoExEdit();
            edit.Properties.ShowIcon = false;
            args.Editor = edit;

            args.DefaultResponse = aciklama ;
            // XtraInputBox.Show returns the editor value on OK and null when the box is cancelled,
            // which the next check relies on.
            object result = XtraInputBox.Show(args);
            if (result == null)
            {
                return null;
            }

            // Saves through _mdlOsrSiparis, whose result reports success in Basarili and the
            // message in Sonuc.
            var result2 = _mdlOsrSiparis.UpdateAciklama1(osrDetayGuid, Tools.getstring(result));
            if (!result2.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, result2.Sonuc);
                return null;
            }

            // The same converted string that was saved is returned, so the grid row matches the
            // stored note.
            return Tools.getstring(result);
        }

        private void RepositoryItemYurtIciTedarikciTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Supplier date handler for the domestic grid; the date is stored per order
                // (OSRGuid), not per detail line.
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                // Passes the row's current date so the dialog opens with it.
                var result = SetTedarikciTeslimTarihi(gridRow.OSRGuid, gridRow.TedarikciTeslimTarihi);
                gridRow.TedarikciTeslimTarihi = result;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtDisiTedarikciTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Foreign-grid twin of the domestic supplier date handler.
                gridViewYurtdisiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetTedarikciTeslimTarihi(gridRow.OSRGuid,gridRow.TedarikciTeslimTarihi);
                gridRow.TedarikciTeslimTarihi = result;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Edits the supplier delivery date in a dialog that hosts a user control. OK with an empty
        /// date is refused and the dialog stays open. After OK the date is saved for the order
        /// through _mdl. The control's date is returned on OK and on Cancel; null is returned only
        /// when the save fails.
        /// </summary>
        DateTime? SetTedarikciTeslimTarihi(Guid osrGuid,DateTime? tedarikciTeslimTarihi)
        {
            TedarikciTeslimTarihiUserControl userControl = new TedarikciTeslimTarihiUserControl(tedarikciTeslimTarihi);

            // Dialog buttons are given as Cancel then OK; the Showing handlers below look them up
            // by DialogResult, not by position.
            XtraDialogArgs args = new XtraDialogArgs(null, null, userControl, "Tedarikci Teslim Tarihi Güncelle",
            new DialogResult[] { DialogResult.Cancel, DialogResult.OK });

            // Customize the Dialog's buttons.
            args.Showing += (senderDialog, eDialog) =>
            {

                // Two Showing handlers are attached; this one only sets the button captions.
                eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
            };

            args.Showing += (senderDialog, eDialog) =>
            {
                // FormClosing is hooked inside Showing because the dialog form exists only once it
                // is being shown.
                eDialog.Form.FormClosing += (s, fe) =>
                {
                    var f = (Form)s;
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Only an OK close is checked; Cancel always closes even with no date.
                        if (userControl.TedarikciTeslimTarihi == null)
                        {
                            _tl.ShowWarningMessage(this, Text, "Teslim tarihi zorunlu!");
                            // Cancelling the close keeps the dialog open, so the user must pick a
                            // date or press Cancel.
                            fe.Cancel = true;
                        }
                    }
                };
            };


            // Show the Dialog.
            DialogResult diag = DevExpress.XtraEditors.XtraDialog.Show(args);
            if(diag == DialogResult.OK)
            {
                // .Value cannot throw here: the closing check has already refused OK while the
                // date was null. _mdl reports through Success and Message.
                var result = _mdl.UpdateTedarikciTeslimTarihi(osrGuid, userControl.TedarikciTeslimTarihi.Value);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return null;
                }
            }
            // When the dialog was cancelled, no save is made and the control's current date is
            // still returned to the caller.
            return userControl.TedarikciTeslimTarihi;

        }

        private void RepositoryItemYurtIciDepolamaBitis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Storage end date is stored per detail line (OSRDetayGuid), unlike the
                // order-level supplier and customer dates.
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                var result = SetDepolamaBitis(gridRow.OSRDetayGuid, gridRow.DepolamaBitisTarihi);
                gridRow.DepolamaBitisTarihi = result;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtDisiDepolamaBitis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Foreign-grid twin of the domestic storage end handler.
                gridViewYurtdisiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetDepolamaBitis(gridRow.OSRDetayGuid,gridRow.DepolamaBitisTarihi);
                gridRow.DepolamaBitisTarihi = result;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Edits the storage end date in a dialog. The date goes to the save as a nullable value,
        /// so an empty date can be stored. A failed save returns null; otherwise the control's date
        /// is returned.
        /// </summary>
        DateTime? SetDepolamaBitis(Guid osrDetayGuid, DateTime? depolamaBitisTarihi)
        {
            DepolamaBitisTarihiUserControl userControl = new DepolamaBitisTarihiUserControl(depolamaBitisTarihi);

            XtraDialogArgs args = new XtraDialogArgs(null, null, userControl, "Depolama Bitiş Tarihi Güncelle",
            new DialogResult[] { DialogResult.Cancel, DialogResult.OK });

            // Customize the Dialog's buttons.
            args.Showing += (senderDialog, eDialog) =>
            {

                eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
            };

            args.Showing += (senderDialog, eDialog) =>
            {
                eDialog.Form.FormClosing += (s, fe) =>
                {
                    var f = (Form)s;
                    if (f.DialogResult == DialogResult.OK)
                    {
                    }
                };
            };


            // Show the Dialog.
            DialogResult diag = DevExpress.XtraEditors.XtraDialog.Show(args);
            if (diag == DialogResult.OK)
            {
                // Saved through _mdlOsrSiparis, whose result reports success in Basarili and the
                // message in aciklama.
                var result = _mdlOsrSiparis.UpdateDepolamaBitis(osrDetayGuid, userControl.DepolamaBitisTarihi);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.aciklama);
                    return null;
                }
            }
            return userControl.DepolamaBitisTarihi;
        }

        private void RepositoryItemYurtIciDepolamaBaslangic_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Storage start handler for the domestic grid, keyed by the detail line.
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                var result = SetDepolamaBaslangic(gridRow.OSRDetayGuid, gridRow.DepolamaBaslangicTarihi);
                gridRow.DepolamaBaslangicTarihi = result;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtDisiDepolamaBaslangic_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Foreign-grid twin of the domestic storage start handler.
                gridViewYurtdisiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetDepolamaBaslangic(gridRow.OSRDetayGuid,gridRow.DepolamaBaslangicTarihi);
                gridRow.DepolamaBaslangicTarihi = result;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Like the storage end method, but with no closing hook: OK is accepted with an empty
        /// date, and that null is passed to the save.
        /// </summary>
        DateTime? SetDepolamaBaslangic(Guid osrDetayGuid, DateTime? depolamaBaslangicTarihi)
        {
            DepolamaBaslangicTarihiUserControl userControl = new DepolamaBaslangicTarihiUserControl(depolamaBaslangicTarihi);

            XtraDialogArgs args = new XtraDialogArgs(null, null, userControl, "Depolama Başlangıç Tarihi Güncelle",
            new DialogResult[] { DialogResult.Cancel, DialogResult.OK });

            // Customize the Dialog's buttons.
            args.Showing += (senderDialog, eDialog) =>
            {

                eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
            };

            // Show the Dialog.
            DialogResult diag = DevExpress.XtraEditors.XtraDialog.Show(args);
            if (diag == DialogResult.OK)
            {
                // A null start date is sent to UpdateDepolamaBaslangıc as is.
                var result = _mdlOsrSiparis.UpdateDepolamaBaslangıc(osrDetayGuid, userControl.DepolamaBaslangicTarihi);
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.aciklama);
                    return null;
                }
            }
            // Reached after a successful save or a cancel; both return the control's current date.
            return userControl.DepolamaBaslangicTarihi;
        }

        private void RepositoryItemYurtIciAfisTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Poster date handler for the domestic grid, keyed by the order (OSRGuid).
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                var result = SetAfisTarihi(gridRow.OSRGuid, gridRow.MusteriAfisTarihi);
                gridRow.MusteriAfisTarihi = result ;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtDisiAfisTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Foreign-grid twin of the domestic poster date handler.
                gridViewYurtdisiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetAfisTarihi(gridRow.OSRGuid, gridRow.MusteriAfisTarihi);
                gridRow.MusteriAfisTarihi = result;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Edits the customer poster date with no required-date check. The nullable value goes to
        /// _mdl.UpdateAfisTarihi, so a date can be cleared. A failed save returns null; otherwise
        /// the control's date is returned.
        /// </summary>
        DateTime? SetAfisTarihi(Guid osrGuid, DateTime? afisTarihi)
        {
            MusteriAfisTarihiUserControl userControl = new MusteriAfisTarihiUserControl(afisTarihi);

            XtraDialogArgs args = new XtraDialogArgs(null, null, userControl, "Müşteri Afiş Tarihi Güncelle",
            new DialogResult[] { DialogResult.Cancel, DialogResult.OK });

            // Customize the Dialog's buttons.
            args.Showing += (senderDialog, eDialog) =>
            {

                eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
            };

            // Show the Dialog.
            DialogResult diag = DevExpress.XtraEditors.XtraDialog.Show(args);
            if (diag == DialogResult.OK)
            {
                // Unlike the delivery date methods, no .Value is taken here, so an empty date
                // reaches the save.
                var result = _mdl.UpdateAfisTarihi(osrGuid, userControl.AfisTarihi);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return null;
                }
            }
            return userControl.AfisTarihi;
        }

        private void RepositoryItemYurtIciMusteriTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Customer delivery date handler for the domestic grid, keyed by the order.
                gridViewYurticiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                var result = SetMusteriTeslimTarihi(gridRow.OSRGuid, gridRow.MusteriTeslimTarihi);
                gridRow.MusteriTeslimTarihi = result;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        private void RepositoryItemYurtDisiMusteriTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Foreign-grid twin of the domestic customer delivery date handler.
                gridViewYurtdisiAktif.PostEditor();

                var gridRow = (OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                var result = SetMusteriTeslimTarihi(gridRow.OSRGuid,gridRow.MusteriTeslimTarihi);
                gridRow.MusteriTeslimTarihi = result;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception exc)
            {
                _tl.ShowErrorMessage(this, this.Text, exc.ToString());
            }
        }

        /// <summary>
        /// Edits the customer delivery date in the same way as the supplier date: the closing check
        /// refuses OK with no date, and on OK the date is saved for the order through _mdl. The
        /// control's value is returned unless the save fails.
        /// </summary>
        DateTime? SetMusteriTeslimTarihi(Guid osrGuid,DateTime? musteriTeslimTarihi)
        {
            MusteriTeslimTarihiUserControl userControl = new MusteriTeslimTarihiUserControl(musteriTeslimTarihi);

            XtraDialogArgs args = new XtraDialogArgs(null, null, userControl, "Müşteri Teslim Tarihi Güncelle",
            new DialogResult[] { DialogResult.Cancel, DialogResult.OK });

            // Customize the Dialog's buttons.
            args.Showing += (senderDialog, eDialog) =>
            {

                eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
            };

            args.Showing += (senderDialog, eDialog) =>
            {
                eDialog.Form.FormClosing += (s, fe) =>
                {
                    var f = (Form)s;
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Same required-date rule as the supplier date dialog, with the same
                        // warning text.
                        if (userControl.MusteriTeslimTarihi == null)
                        {
                            _tl.ShowWarningMessage(this, Text, "Teslim tarihi zorunlu!");
                            fe.Cancel = true;
                        }
                    }
                };
            };


            // Show the Dialog.
            DialogResult diag = DevExpress.XtraEditors.XtraDialog.Show(args);
            if (diag == DialogResult.OK)
            {
                // A second null check guards .Value on the save, although the closing check has
                // already refused OK with an empty date.
                if (userControl.MusteriTeslimTarihi != null)
                {
                    var result = _mdl.UpdateMusteriTeslimTarihi(osrGuid, userControl.MusteriTeslimTarihi.Value);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return null;
                    }
                }
            }
            // After a cancel this still returns the control's date, which the handler writes onto
            // the row.
            return userControl.MusteriTeslimTarihi;
        }

        private void RepositoryItemStockCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OSRSiparisListView row = GetFocusedRow();
            if (row != null)
            {
                // Opens the product card for the row's stock id.
                var frm = new StokYonetimi.Kartlar.frm_427_UrunKartiEdit(row.StockId);
                frm.StartPosition = FormStartPosition.CenterScreen;
                // Show is modeless, so this handler returns at once and the list is not reloaded
                // when the card is closed.
                frm.Show();
            }
        }

        #endregion
    }
}
