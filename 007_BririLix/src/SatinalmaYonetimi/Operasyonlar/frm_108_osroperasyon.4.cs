/*
 * Handles cell actions for the order operations form across the domestic, foreign, completed and
 * cancelled order grids: attaching files to the focused order, editing notes and dates of an order
 * line through input dialogs, and building the repository editors those grid columns use. Each
 * edit handler first posts the grid's active editor, reads the focused OSRSiparisListView row, and
 * passes its OSRDetayGuid and current value to a Set* helper. The helper shows an XtraInputBox
 * seeded with that value and writes the answer through _mdl. When Basarili is false it shows the
 * returned Sonuc text as a warning; otherwise it returns the stored value, or null. The handler
 * then copies the result into the row object and refreshes the grid editor, so the visible row
 * matches what was written. Status combo changes in each tab are passed to StatuUpdate together
 * with that tab's grid view.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using BririLix.Sistem.Kartlar;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Yurtici AKTİF SİPARISLER SUTUN ÖZELLİKLERİNİN BELİRLENMESİ
        /// <summary>
        /// Finds the order behind the focused row of the selected tab, then opens the attachments
        /// dialog for that order and every upload record linked to it. Each tab is compared by
        /// reference against one page field. A page outside these five leaves guid empty and ends
        /// in the warning below.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Guid.Empty means no order was found. It stays empty if no listed tab is selected or
            // if the row's OSRGuid is itself empty.
            Guid guid = Guid.Empty;
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                //Yurtici Aktif Siparisler
                mdl_107_osrsiparis.OSRSiparisListView o1 = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                // Attachments key on the order-level OSRGuid, while the note and date editors
                // below key on the line-level OSRDetayGuid.
                guid = o1.OSRGuid;

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                //Yurtdisi Aktif Siparisler
                mdl_107_osrsiparis.OSRSiparisListView o1 = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                guid = o1.OSRGuid;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                //Yurtici Tamamlanan Siparisler
                mdl_107_osrsiparis.OSRSiparisListView o1 = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtIciTamamlanan.GetFocusedRow();
                guid = o1.OSRGuid;
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                //Yurdisi Tamamlanan Siparisler
                mdl_107_osrsiparis.OSRSiparisListView o1 = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtDisiTamamlanan.GetFocusedRow();
                guid = o1.OSRGuid;
            }

            else if (xtraTabControl1.SelectedTabPage == pageIptal)//Iptal edilmis siparisler
            {
                mdl_107_osrsiparis.OSRSiparisListView o1 = (mdl_107_osrsiparis.OSRSiparisListView)gridViewIptal.GetFocusedRow();
                guid = o1.OSRGuid;
            }
           

            // The method warns and returns before any model call, so no dialog opens without an
            // order.
            if (guid == Guid.Empty)
            {
                _tl.ShowWarningMessage(this, Text, "Dosya Eki Yapılacak Satırı Seçiniz!");
                return;
            }
            // Each DosyaEkTipleri pairs a table name with a record key, and the dialog receives
            // one entry per record whose attachments it covers.
            List<DosyaEkTipleri> list = new List<DosyaEkTipleri>();
            list.Add(new DosyaEkTipleri { TableName = "REEL_OSR_EVRAK", TableKayitGuid = guid });

            List<Guid> yuklemelerEvrakGuid = new List<Guid>();
            // For an order with two upload records, GetYuklemeGuidList yields two guids and the
            // list ends with three entries: the order itself plus one REEL_OSR_YUKLEME_EVRAK entry
            // per upload.
            yuklemelerEvrakGuid = _mdl.GetYuklemeGuidList(guid);
            foreach (var item in yuklemelerEvrakGuid)
            {
                list.Add(new DosyaEkTipleri { TableName = "REEL_OSR_YUKLEME_EVRAK", TableKayitGuid = item });
            }


          

            // The form's Tag is converted with Tools.Tamsayi and passed as the dialog's second
            // argument. ShowDialog blocks until the dialog closes, and nothing in the grid is
            // refreshed afterwards in this method.
            frmAttachments f = new frmAttachments(false, TeldaRia.Tools.Tamsayi(Tag), list);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        /// <summary>
        /// Edits the Aciklama2 text of the focused foreign active line. It follows the same flow as
        /// its domestic counterpart further down and differs only in the grid view used.
        /// </summary>
        private void RepositoryItemYurtDisiAciklama2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // PostEditor commits any value still held in the cell editor to the row object
                // before the row is read, so the dialog starts from the current text.
                gridViewYurtdisiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                string sonuc = SetAciklama2(item.OSRDetayGuid, item.Aciklama2);
                // Null means the dialog was cancelled or the save failed, and in the failure case
                // the helper has already warned. Either way the row is left untouched.
                if (sonuc != null)
                {
                    item.Aciklama2 = sonuc;
                    // RefreshEditor(true) redraws the cell editor from the row object that was
                    // just changed in memory.
                    gridViewYurtdisiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the model call, is shown in full with its
                // stack trace instead of reaching the grid.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern as the Aciklama2 handler above, but for Aciklama1 through SetAciklama1.
        /// </summary>
        private void RepositoryItemYurtDisiAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                string sonuc = SetAciklama1(item.OSRDetayGuid, item.Aciklama1);
                if (sonuc != null)
                {
                    item.Aciklama1 = sonuc;
                    gridViewYurtdisiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

       

        /// <summary>
        /// Edits the buyer delivery date of the focused foreign active line through
        /// SetAliciTeslimTarihi.
        /// </summary>
        private void RepositoryItemYurtDisiAliciTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                DateTime? tarih = SetAliciTeslimTarihi(item.OSRDetayGuid, item.AliciTeslimTarihi);
                if (tarih != null)
                {
                    // getdate converts the nullable result and .Date drops any time part, so a
                    // value with a 15:20 time part is stored at midnight of the same day.
                    item.AliciTeslimTarihi = TeldaRia.Tools.getdate(tarih).Date;
                    gridViewYurtdisiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        
        /// <summary>
        /// Unlike the delivery-date and note handlers, this one copies the result into the row
        /// without a null check. A null from SetAfisTarihi therefore empties AfisTarihi in the
        /// grid.
        /// </summary>
        private void RepositoryItemYurtDisiAfisTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurtdisiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();
                DateTime? tarih = SetAfisTarihi(item.OSRDetayGuid, item.AfisTarihi);
                item.AfisTarihi = tarih;
                gridViewYurtdisiAktif.RefreshEditor(true);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Domestic counterpart of the foreign delivery-date handler, working on
        /// gridViewYurticiAktif.
        /// </summary>
        private void RepositoryItemYurtIciAliciTeslimTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                DateTime? tarih = SetAliciTeslimTarihi(item.OSRDetayGuid, item.AliciTeslimTarihi);
                if (tarih != null)
                {
                    item.AliciTeslimTarihi = TeldaRia.Tools.getdate(tarih).Date;
                    gridViewYurticiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Domestic counterpart of the foreign Aciklama2 handler.
        /// </summary>
        private void RepositoryItemYurtIciAciklama2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                string sonuc = SetAciklama2(item.OSRDetayGuid, item.Aciklama2);
                if (sonuc != null)
                {
                    item.Aciklama2 = sonuc;
                    gridViewYurticiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Domestic counterpart of the foreign Aciklama1 handler.
        /// </summary>
        private void RepositoryItemYurtIciAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                string sonuc = SetAciklama1(item.OSRDetayGuid, item.Aciklama1);
                if (sonuc != null)
                {
                    item.Aciklama1 = sonuc;
                    gridViewYurticiAktif.RefreshEditor(true);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

       
        /// <summary>
        /// Domestic counterpart of the foreign poster-date handler. Here too the result, including
        /// null, is written to the row unconditionally.
        /// </summary>
        private void RepositoryItemYurtIciAfisTarihi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewYurticiAktif.PostEditor();
                var item = (mdl_107_osrsiparis.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();
                DateTime? tarih = SetAfisTarihi(item.OSRDetayGuid, item.AfisTarihi);
                item.AfisTarihi = tarih;
                gridViewYurticiAktif.RefreshEditor(true);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        #endregion

        #region Yurt Disi Tamamlanan Sutun Özelliklerinin Belirtilmesi
       
     

        /// <summary>
        /// Each status handler in this file differs only in the grid view it hands to StatuUpdate.
        /// The event args are cast to ChangingEventArgs before the call.
        /// </summary>
        private void CmbYurtDisiTamamlananStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurtDisiTamamlanan, (ChangingEventArgs)e);
        }
        #endregion

        #region Yurti Ici Tamamlananlar Sutunlarının Özelliklerinin Belirtilmesi
       

        private void CmbYurtIciTamamlananStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewYurtIciTamamlanan, (ChangingEventArgs)e);
        }

        #endregion

        #region Yurt Disi Aktif Özellik Atamaları
        private void CmbYurtDisiAktifStatu_EditValueChanged(object sender, EventArgs e)
        {

            StatuUpdate(gridViewYurtdisiAktif, (ChangingEventArgs)e);
        }
        #endregion

        private void CmbYurtIciAktifStatu_EditValueChanged(object sender, EventArgs e)
        {

            StatuUpdate(gridViewYurticiAktif, (ChangingEventArgs)e);
        }
        private void CmbIptalStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewIptal, (ChangingEventArgs)e);
        }








        /// <summary>
        /// Builds the status lookup editor over _dataAktifOrderStatus. The cell stores an item's
        /// Key and shows its Value, and the popup lists only the Value column, with no headers and
        /// no filter row.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetAktifRepositoryItemGridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit()
            {
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor,
                DataSource = _dataAktifOrderStatus,
                ValueMember = "Key",
                DisplayMember = "Value"
            };
            // PopulateViewColumns creates the popup view's columns from the data source. It must
            // run before the Columns["Key"] lookup on the next line, which expects a column named
            // Key.
            rep.PopulateViewColumns();
            // A VisibleIndex of -1 hides the Key column while it still serves as the value member.
            rep.View.Columns["Key"].VisibleIndex = -1;
            rep.View.OptionsView.ShowAutoFilterRow = false;
            rep.View.OptionsView.ShowColumnHeaders = false;
            // BestFitResizePopup lets the popup size itself to its content.
            rep.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            return rep;
        }

        /// <summary>
        /// Date editor for cells that change only through a dialog. The text box is hidden and the
        /// calendar never drops down, so the added edit glyph is the only control in the cell.
        /// </summary>
        private RepositoryItemDateEdit GetRepositoryItemDateEdit()
        {
            EditorButton b1 = new EditorButton()
            {
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png"),
                ToolTip = "Düzenle"
            };

            RepositoryItemDateEdit r = new RepositoryItemDateEdit()
            {
                TextEditStyle=TextEditStyles.HideTextEditor,
                ShowDropDown=DevExpress.XtraEditors.Controls.ShowDropDown.Never
               
            };
            // Buttons[0] is the editor's default button. It is hidden rather than removed, so the
            // glyph added next sits at index 1.
            r.Buttons[0].Visible = false;
            r.Buttons.Add(b1);
            return r;
        }

        /// <summary>
        /// Same arrangement as the date editor, for text cells: hidden text and one visible edit
        /// glyph.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonEdit()
        {
            EditorButton b1 = new EditorButton()
            {
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png"),
                ToolTip = "Düzenle"
            };

            RepositoryItemButtonEdit r = new RepositoryItemButtonEdit()
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            r.Buttons[0].Visible = false;
            r.Buttons.Add(b1);

            return r;
        }


        /// <summary>
        /// Variant with the docking image and a stock-card tooltip. A new instance is built on
        /// every call, so columns using it do not share one object.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonStokGoster()
        {
            EditorButton b1 = new EditorButton()
            {
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png"),
                ToolTip = "Stok Kartı"
            };

            RepositoryItemButtonEdit r = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            r.Buttons[0].Visible = false;
            r.Buttons.Add(b1);

            return r;
        }

        /// <summary>
        /// Same construction as the status lookup, but over _dataKaliteKontrolStatus.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetKaliteRepositoryItemGridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit rep = new RepositoryItemGridLookUpEdit()
            {
                TextEditStyle = TextEditStyles.HideTextEditor,
                DataSource = _dataKaliteKontrolStatus,
                ValueMember = "Key",
                DisplayMember="Value"
            };
            rep.PopulateViewColumns();
            rep.View.Columns["Key"].VisibleIndex = -1;
            rep.View.OptionsView.ShowAutoFilterRow = false;
            rep.View.OptionsView.ShowColumnHeaders = false;
            rep.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            return rep;
        }


       

        #region EditValueChange Funcs YurtIci 
        /// <summary>
        /// Asks for the buyer poster date and saves it for the order line. It returns the saved
        /// date, or null when the date was cleared or the save failed. Only an OK button is
        /// offered.
        /// </summary>
        private DateTime? SetAfisTarihi(Guid osrDetayGuid, DateTime? afisTarihi)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs
            {
                Buttons = new DialogResult[] { DialogResult.OK },
                Caption = Text,
                Prompt = "Alıcı Afiş Tarihi",
                DefaultButtonIndex = 0
            };

            DevExpress.XtraEditors.DateEdit de = new DevExpress.XtraEditors.DateEdit
            {
                EditValue = afisTarihi
            };

            de.Properties.Mask.EditMask = "dd.MM.yyyy";
            de.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            args.Editor = de;

            // With no stored date, the dialog proposes today's date.
            if (afisTarihi == null)
                args.DefaultResponse = DateTime.Now.Date;
            else
                args.DefaultResponse = afisTarihi;

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            // A null dialog result is replaced by a date whose year is not above 1900. That date
            // is still sent to UpdateAfisTarihi, and the year check below turns it into null for
            // the caller.
            if (result == null)
                result = new DateTime(1899, 12, 30);

            DefaultReturn dr = _mdl.UpdateAfisTarihi(osrDetayGuid, TeldaRia.Tools.getdate(result).Date);
            if (!dr.Basarili)
            {
                // On a failed save, the model's Sonuc text is shown and null is returned, so the
                // caller gets no date.
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            // A year of 1900 or earlier counts as no date. The 1899 value set above returns null,
            // while any later date returns its date part.
            if (TeldaRia.Tools.getdate(result).Year > 1900)
            {
                return TeldaRia.Tools.getdate(result).Date;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Same dialog, replacement date and save logic as SetAfisTarihi, but it prompts for SKT
        /// and saves through UpdateSKTTarihi.
        /// </summary>
        private DateTime? SetSKT(Guid osrDetayGuid, DateTime? SKT)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs
            {
                Buttons = new DialogResult[] { DialogResult.OK },
                Caption = Text,
                Prompt = "SKT",
                DefaultButtonIndex = 0
            };

            DevExpress.XtraEditors.DateEdit de = new DevExpress.XtraEditors.DateEdit
            {
                EditValue = SKT
            };

            de.Properties.Mask.EditMask = "dd.MM.yyyy";
            de.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            args.Editor = de;

            if (SKT == null)
                args.DefaultResponse = DateTime.Now.Date;
            else
                args.DefaultResponse = SKT;

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            if (result == null)
                result = new DateTime(1899, 12, 30);

            DefaultReturn dr = _mdl.UpdateSKTTarihi(osrDetayGuid, TeldaRia.Tools.getdate(result).Date);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            if (TeldaRia.Tools.getdate(result).Year > 1900)
            {
                return TeldaRia.Tools.getdate(result).Date;
            }
            else
            {
                return null;
            }
        }




        /// <summary>
        /// The parameter is a non-nullable DateTime, so the dialog is always seeded with an
        /// existing value. Buttons is not set here, unlike in SetAfisTarihi.
        /// </summary>
        private DateTime? SetAliciTeslimTarihi(Guid osrDetayGuid, DateTime teslimTarihi)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs
            {

                Caption = Text,
                Prompt = "Alıcı Teslim Tarihi",
                DefaultButtonIndex = 0
            };

            DevExpress.XtraEditors.DateEdit de = new DevExpress.XtraEditors.DateEdit
            {
                EditValue = teslimTarihi
            };

            de.Properties.Mask.EditMask = "dd.MM.yyyy";
            de.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            args.Editor = de;

            args.DefaultResponse = teslimTarihi;

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            // A null result returns at once and nothing is saved, unlike the replacement-date
            // handling in SetAfisTarihi.
            if (result == null)
                return null;

            DefaultReturn dr = _mdl.UpdateAliciTeslimTarihi(osrDetayGuid, TeldaRia.Tools.getdate(result).Date);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            // Returns the same date part that was sent to UpdateAliciTeslimTarihi.
            return TeldaRia.Tools.getdate(result).Date;
        }

        /// <summary>
        /// Edits the Açıklama note of an order line in a MemoExEdit seeded with the current text.
        /// It returns the saved string, or null on cancel or a failed save.
        /// </summary>
        private string SetAciklama1(Guid osrDetayGuid, string aciklama)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs
            {

                Caption = Text,
                Prompt = "Açıklama",
                DefaultButtonIndex = 0
            };

            DevExpress.XtraEditors.MemoExEdit de = new DevExpress.XtraEditors.MemoExEdit();
            de.Properties.ShowIcon = false;
            args.Editor = de;

            args.DefaultResponse = aciklama;

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            if (result == null)
                return null;

            // getstring converts the dialog result to text. The same conversion feeds both the
            // save and the return value, so the row receives exactly what was sent.
            DefaultReturn dr = _mdl.UpdateAciklama1(osrDetayGuid, TeldaRia.Tools.getstring(result));
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstring(result);
        }

        /// <summary>
        /// Same flow as SetAciklama1, but it prompts for Materyal Bilgisi and saves through
        /// UpdateAciklama2, whose result goes into the row's Aciklama2.
        /// </summary>
        private string SetAciklama2(Guid osrDetayGuid, string aciklama)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs
            {

                Caption = Text,
                Prompt = "Materyal Bilgisi",
                DefaultButtonIndex = 0
            };

            DevExpress.XtraEditors.MemoExEdit de = new DevExpress.XtraEditors.MemoExEdit();
            de.Properties.ShowIcon = false;
            args.Editor = de;

            args.DefaultResponse = aciklama;

            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

            if (result == null)
                return null;

            DefaultReturn dr = _mdl.UpdateAciklama2(osrDetayGuid, TeldaRia.Tools.getstring(result));
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            return TeldaRia.Tools.getstring(result);
        }
        #endregion
    }
}
