/*
 * Builds the order list screen: it loads every record, keeps those whose department code is in an
 * allowed list, and splits them by status and order type into five lists, one per tab and grid.
 * SetParameters must run before listing, because it reads the permission flags and the
 * semicolon-separated department codes that btnListele_ItemClick filters on. Ribbon handlers look
 * at the selected tab page to pick the grid they act on. Row button handlers act on the focused
 * row's OSR Guid from GetFocusedRowOSRGuid and open the shipping mark dialog, the attachments form
 * or the edit form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using Oturum = TeldaRia.Utilities.Oturum;
using Tools = TeldaRia.Tools;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region[GridDesigns]

        /// <summary>
        /// Copies the focused cell's display text from the grid on the selected tab page.
        /// FocusedView can be a detail view, so the `as GridView` cast yields null when the focused
        /// view is not a GridView, and then nothing is copied. Clipboard.SetText throws on an empty
        /// string, so an empty cell ends in the catch and nothing happens.
        /// </summary>
        private void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridControl gridControl = null;
                GridView gridView = null;

                // When no tab page matches, gridView stays null and the method does nothing.
                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    gridControl = gridControlYurticiAktif;
                    gridView = gridControl.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    gridControl = gridControlYurtdisiAktif;
                    gridView = gridControl.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    gridControl = gridControlYurtIciTamamlanan;
                    gridView = gridControl.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    gridControl = gridControlYurtDisiTamamlanan;
                    gridView = gridControl.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    gridControl = gridControlIptal;
                    gridView = gridControl.FocusedView as GridView;
                }

                if(gridView != null)
                {
                    string value = gridView.GetFocusedDisplayText();
                    Clipboard.SetText(value);
                }
            }
            catch (Exception)
            {
                return;
            }
        }


        #region[Lookup sütunları state control]
        /// <summary>
        /// Each Statu editor handler passes StatuUpdate the grid view of its own tab, so the status
        /// change is applied to the grid whose Statu column was edited.
        /// </summary>
        private void CmbIptalStatu_EditValueChanged(object sender, EventArgs e)
        {
            StatuUpdate(gridViewIptal, (DevExpress.XtraEditors.Controls.ChangingEventArgs)e);
        }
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
        /// Returns silently when no row is focused (empty Guid). The dialog has only an OK button,
        /// and it cannot close with OK until a shipping mark has been picked in the user control.
        /// After OK, it asks for a target file, and an empty name skips printing. Any exception is
        /// shown as an error message with its full text.
        /// </summary>
        private void BtnShippingMark_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Guid OSRGuid = GetFocusedRowOSRGuid();

                if (OSRGuid == Guid.Empty)
                    return;

                ShippingMarkUserControl shippingMarkUserControl = new ShippingMarkUserControl();

                //Kısayol olarak kullandığımız Modal kullanılıyor
                XtraDialogArgs args = new XtraDialogArgs(
                  lookAndFeel: null,
                  owner: null,
                  content: shippingMarkUserControl,
                  caption: "Shipping Mark",
                  buttons: new DialogResult[] { DialogResult.OK },
                  showButtonsPanel: DevExpress.Utils.DefaultBoolean.Default,
                  sound: MessageBeepSound.None);
                // Showing handlers run once XtraDialog has built its form, so this is where the
                // button text and the FormClosing hook can be reached.
                args.Showing += delegate (object senderDialog, XtraMessageShowingArgs eDialog)
                {
                    eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                };
                args.Showing += delegate (object senderDialog, XtraMessageShowingArgs eDialog)
                {
                    // FormClosing is where the close can be vetoed. The check runs only when the
                    // result is OK.
                    eDialog.Form.FormClosing += (object s, FormClosingEventArgs fe) =>
                    {
                        Form frm = (Form)s;
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            if (string.IsNullOrEmpty(shippingMarkUserControl.PrintName))
                            {
                                _tl.ShowWarningMessage(frm, this.Text, "Shipping Mark Seçiniz!");
                                // Cancelling the close keeps the dialog open after the warning, so
                                // XtraDialog.Show returns OK only when PrintName is set.
                                fe.Cancel = true;
                            }
                        }
                    };
                };
                // PrintName is read again after the dialog returns, so the user control must keep
                // its selection after the dialog form closes.
                var dogruluk = XtraDialog.Show(args);

                if (dogruluk == DialogResult.OK)
                {
                    var fileName = SaveFileDialog();
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        KoliKartonYazdir(shippingMarkUserControl.PrintName, fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void BtnTestTalebi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        private void BtnTasarimTalebi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Builds the attachment filter for the focused row: one entry for the OSR record itself,
        /// plus one entry for each related loading record. For example, an OSR with two loading
        /// records gives three filter entries. The form's Tag is converted to an integer and passed
        /// on as the table id.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Guid OSRGuid = GetFocusedRowOSRGuid();

            if (OSRGuid == Guid.Empty)
            {
                _tl.ShowWarningMessage(this, this.Text, "Dosya Eki Gösterilecek Satırı Seçiniz!");
                return;
            }

            //EvrakGuid –>> Bu yayın kayıt ile ilişkili Evrak Guid
            List<DosyaEkTipleri> dosyaEkTipleriList = new List<DosyaEkTipleri>();
            dosyaEkTipleriList.Add(new DosyaEkTipleri { TableName = "REEL_OSR_EVRAK", TableKayitGuid = OSRGuid });

            //IslemEvrakGuid –>> Bu yayın kayıt ile ilişkili İşlem Evrakları Guid
            List<Guid> iesGuids = new List<Guid>();

            // Each Guid returned here becomes a REEL_OSR_YUKLEME_EVRAK entry. An empty result
            // leaves only the REEL_OSR_EVRAK entry.
            iesGuids = _mdlosr.GetYuklemeGuidList(Oturum.o, OSRGuid);

            foreach (var item in iesGuids)
            {
                dosyaEkTipleriList.Add(new DosyaEkTipleri { TableName = "REEL_OSR_YUKLEME_EVRAK", TableKayitGuid = item });
            }

            //Yukarıdaki dosyaEkTipleriList seçilmediği taktirde frmAttachments tüm dosya eklerini getirecektir.
            //Tableid eklerin getirilebilmesi içindir.
            frmAttachments frm = new frmAttachments(false, Tools.Tamsayi(Tag), dosyaEkTipleriList);
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The attachments form is modal, so this handler waits until it is closed.
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the edit form for the focused row, or warns when no row is focused.
        /// </summary>
        private void BtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Guid OSRGuid = GetFocusedRowOSRGuid();

                if (OSRGuid == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satırı Seçiniz!");
                    return;
                }

                frm446Edit frm = new frm446Edit(OSRGuid);
                frm.StartPosition = FormStartPosition.CenterScreen;
                // Show is non-modal and returns at once, so this handler does nothing after the
                // edit form closes.
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Reads the user's permission parameters. Four of them come from this form's _menuNo.
        /// Parameter 20354 under menu 110 decides whether btnodemetalebi is shown. Parameter 20415
        /// under menu 434 supplies the allowed department codes. Parameters 20395 and 20396 under
        /// menu 108 allow manual Statu editing on the completed grids and on the cancel grid.
        /// Assignments run in order, and the empty catch swallows any failure, so an exception
        /// partway through leaves every later field and column as it was.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Params.Parametre par_silme = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, ParametreNo._20356);
                Params.Parametre par_gorme = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, ParametreNo._20357);
                Params.Parametre par_duzenleme = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, ParametreNo._20355);
                Params.Parametre par_yeni = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, ParametreNo._20354);


                // Each flag comes from the parameter's sonuc value through Tools.getbool. A null
                // parameter here throws, and the empty catch then skips the rest of the method.
                _silmeYetkisi = Tools.getbool(par_silme.sonuc);
                _görmeYetkisi = Tools.getbool(par_gorme.sonuc);
                _düzenleYetkisi = Tools.getbool(par_duzenleme.sonuc);
                _yeniYetkisi = Tools.getbool(par_yeni.sonuc);


                int MyMenuNo = 110;
              
                // This reads the same parameter number as par_yeni, but under menu 110, so it is a
                // different setting from _yeniYetkisi.
                var st = _params.ParametreOku(Oturum.o, MyMenuNo, Oturum.o.session.userid, 0, ParametreNo._20354);

              
                if (Tools.getbool(st.sonuc))
                    btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                int MyMenuNo2 = 434;

                var par20415 = _params.ParametreOku(Oturum.o, MyMenuNo2, Oturum.o.session.userid, 0, ParametreNo._20415);
                // Holds a semicolon-separated code list that btnListele_ItemClick splits. An empty
                // value makes the list show no rows at all.
                _allowDepartmentCodes = Tools.getstring(par20415.sonuc);

                int MyMenuNo3 = 108;

                //OSR listesinde sipariş durumlarını manuel düzenlemek için gerekli yetkiler. (Statü durumu: Tamamlanan sipariş ve iptal)
                var statüTamamlanan = _params.ParametreOku(Oturum.o, MyMenuNo3, Oturum.o.session.userid, 0, ParametreNo._20395);
                var statüIptal = _params.ParametreOku(Oturum.o, MyMenuNo3, Oturum.o.session.userid, 0, ParametreNo._20396);

                // Editing is only switched on here, never off. Both completed grids share the one
                // parameter, while the cancel grid has its own.
                if (statüTamamlanan != null)
                    if (Tools.getbool(statüTamamlanan.sonuc))
                    {
                        gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                        gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                    }
                
                if (statüIptal != null)
                    if (Tools.getbool(statüIptal.sonuc))
                    {
                        gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = true;
                    }
            }
            catch
            {
            }
        }

        private void ShowForm()
        {
            frm446Add frm = new frm446Add();
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frm.Show();
        }



        /// <summary>
        /// Reloads every tab. Status codes 10–70 count as active, 100 and 110 as completed, and 200
        /// as cancelled. A record with any other status goes into no tab but stays in _dataOSRAll.
        /// Each tab list is sorted newest CreatedDate first, and the five grids are rebound after
        /// all lists are built.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                var _idsAktif = new List<int> { 10, 20, 30, 40, 50, 60, 70 };
                var _idsTamalanan = new List<int> { 100, 110 };
                var _idsIptal = new List<int> { 200 };

                var allRec = _mdl.GetAll();

                // The final Loading.Close is skipped by this early return, so the loading screen
                // is closed here first.
                if (!allRec.Success)
                {
                    Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, allRec.Message);
                    return;
                }

                // Codes are trimmed, empty entries are dropped, and the comparison ignores case.
                // For example, "A; b;;C " gives {A, b, C}, so a row with department " B " matches
                // after trimming.
                var allowedCodes = new System.Collections.Generic.HashSet<string>(
                                _allowDepartmentCodes
                                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(x => x.Trim()),
                                StringComparer.OrdinalIgnoreCase);

                //Tüm veri
                _dataOSRAll = new List<OSRSiparisListView>();
                // _dataOSRAll keeps the unfiltered result, while the tab lists below come only
                // from the department-filtered rows.
                _dataOSRAll = allRec.Data;

                // Rows with a blank or whitespace-only DepartmentCode are always dropped, even
                // when the allowed list is not empty.
                var filteredOsrAll = allRec.Data
                            .Where(x => !string.IsNullOrWhiteSpace(x.DepartmentCode)
                                     && allowedCodes.Contains(x.DepartmentCode.Trim()))
                            .ToList();

                //Yurt İçi Aktif Siparişler
                _dataOSRYurtIciAktif = new List<OSRSiparisListView>();
                _dataOSRYurtIciAktif = filteredOsrAll.Where(o => _idsAktif.Contains(o.Statu) && o.OSRSiparisTipi == OSRSiparisTipi.YURTICI).OrderByDescending(x => x.CreatedDate).ToList();

                //Yurt Dışı Aktif Siparişler
                _dataOSRYurtDisiAktif = new List<OSRSiparisListView>();
                _dataOSRYurtDisiAktif = filteredOsrAll.Where(o => _idsAktif.Contains(o.Statu) && o.OSRSiparisTipi == OSRSiparisTipi.YURTDISI).OrderByDescending(x => x.CreatedDate).ToList();

                //Yurt İçi Tamamlanan Siparişler
                _dataOSRYurtIciTamamlanan = new List<OSRSiparisListView>();
                _dataOSRYurtIciTamamlanan = filteredOsrAll.Where(o => _idsTamalanan.Contains(o.Statu) && o.OSRSiparisTipi == OSRSiparisTipi.YURTICI).OrderByDescending(x => x.CreatedDate).ToList();

                //Yurt Dışı Tamamlanan Siparişler
                _dataOSRYurtDisiTamamlanan = new List<OSRSiparisListView>();
                _dataOSRYurtDisiTamamlanan = filteredOsrAll.Where(o => _idsTamalanan.Contains(o.Statu) && o.OSRSiparisTipi == OSRSiparisTipi.YURTDISI).OrderByDescending(x => x.CreatedDate).ToList();

                //Sipariş İptaller
                _dataOSRIptal = new List<OSRSiparisListView>();
                // Unlike the other four lists, the cancel list does not check OSRSiparisTipi, so
                // it holds both order types together.
                _dataOSRIptal = filteredOsrAll.Where(o => _idsIptal.Contains(o.Statu)).OrderByDescending(x => x.CreatedDate).ToList();

                RefreshGridYurtIciAktif();
                RefreshGridYurtDisiAktif();
                RefreshGridYurtIciTamamlanan();
                RefreshGridYurtDisiTamamlanan();
                RefreshGridIptal();

                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                // The form is disabled while the error message box is up and enabled again after
                // it closes.
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing DataSource first makes the grid drop its old binding before taking the new
        /// list. AltToplamUygula then applies the subtotals to the rebound view. Columns are
        /// auto-fitted only when no saved appearance is flagged for this grid, so a saved layout
        /// keeps its widths.
        /// </summary>
        void RefreshGridYurtIciAktif()
        {
            gridControlYurticiAktif.DataSource = null;
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;

            AltToplamUygula(gridViewYurticiAktif);

            if (!_isAppearanceExistYurticiAktif) { gridViewYurticiAktif.BestFitColumns(); }
        }

        #region[Ribbon Button Events]
        /// <summary>
        /// Exports the grid on the selected tab page to XLSX. When no tab matches, nothing is
        /// exported.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurticiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtdisiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtIciTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.ExportToXLSX(this, gridViewYurtDisiTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.ExportToXLSX(this, gridViewIptal);
            }
        }

        /// <summary>
        /// Same tab-to-grid dispatch as the XLSX export, using the XLS format.
        /// </summary>
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurticiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtdisiAktif);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtIciTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.ExportToXLS(this, gridViewYurtDisiTamamlanan);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.ExportToXLS(this, gridViewIptal);
            }
        }

        /// <summary>
        /// Saves the layout of the selected tab's grid under this form's _menuNo. Each of the five
        /// grid views has its own layout, saved from its own tab.
        /// </summary>
        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurticiAktif, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtdisiAktif, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtIciTamamlanan, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.SaveLayoutToXml(this, gridViewYurtDisiTamamlanan, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.SaveLayoutToXml(this, gridViewIptal, _menuNo, true);
            }
        }

        /// <summary>
        /// Deletes the saved view options for the selected tab's grid only. The other tabs keep
        /// their layouts.
        /// </summary>
        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurticiAktif, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtdisiAktif, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtIciTamamlanan, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _tl.DeleteViewOptions(this, gridViewYurtDisiTamamlanan, _menuNo, true);
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _tl.DeleteViewOptions(this, gridViewIptal, _menuNo, true);
            }
        }
        /// <summary>
        /// Opens the add form non-modally through ShowForm. The list is not reloaded here, so new
        /// records appear only after the list is loaded again.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm();
        } 
        #endregion
    }
}
