/*
 * Backs a ribbon form that lists orders in five grid views: gridViewYurticiAktif,
 * gridViewYurtdisiAktif, gridViewYurtIciTamamlanan, gridViewYurtDisiTamamlanan and gridViewIptal.
 * Ribbon handlers open related forms, run label design and print helpers, or call the _mdl and
 * _mdlosr models for the focused row, reporting results through _tl. The five views share one
 * cell-styling routine and one right-click popup menu. On load, SetParameters runs first, then
 * admin-only items are revealed and saved-layout flags are cached. In stock-code filter mode the
 * list is loaded before the StockCode filter is applied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Images;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.IthalatYonetimi.Operasyonlar;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.SatinalmaYonetimi.Operasyonlar;
using BririLix.Sistem;
using BririLix.StokYonetimi.Kartlar;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia.Utilities;
using ZPLDotNet;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Standart Tanımlamalar

        /// <summary>
        /// Puts all five views into a single-stock view. Every column filter is cleared, then each
        /// view's StockCode column gets an equality filter built from _filteredStockCode. For a
        /// code A1, each view gets the criteria text [StockCode]='A1'. Any exception thrown partway
        /// leaves the later views unfiltered and is swallowed without a message.
        /// </summary>
        void ApplyStockCodeFilter()
        {
            try
            {
                // Clearing first replaces any filter the user set on other columns, so each view
                // shows only the stock-code match.
                gridViewYurticiAktif.ClearColumnsFilter();
                gridViewYurtdisiAktif.ClearColumnsFilter();
                gridViewYurtIciTamamlanan.ClearColumnsFilter();
                gridViewYurtDisiTamamlanan.ClearColumnsFilter();
                gridViewIptal.ClearColumnsFilter();

                // Each view gets its own ColumnFilterInfo instance instead of sharing one object
                // across the five columns.
                var criteria_1 = new ColumnFilterInfo("[StockCode]='" + _filteredStockCode + "'");
                gridViewYurticiAktif.Columns["StockCode"].FilterInfo = criteria_1;

                var criteria_2 = new ColumnFilterInfo("[StockCode]='" + _filteredStockCode + "'");
                gridViewYurtdisiAktif.Columns["StockCode"].FilterInfo = criteria_2;

                var criteria_3 = new ColumnFilterInfo("[StockCode]='" + _filteredStockCode + "'");
                gridViewYurtIciTamamlanan.Columns["StockCode"].FilterInfo = criteria_3;

                var criteria_4 = new ColumnFilterInfo("[StockCode]='" + _filteredStockCode + "'");
                gridViewYurtDisiTamamlanan.Columns["StockCode"].FilterInfo = criteria_4;

                var criteria_5 = new ColumnFilterInfo("[StockCode]='" + _filteredStockCode + "'");
                gridViewIptal.Columns["StockCode"].FilterInfo = criteria_5;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a button-only cell editor. The text box is hidden, the default button is hidden,
        /// and a glyph button with a Stok Kartı tooltip is added. The next three builders follow
        /// the same pattern and differ only in tooltip text. GetRepositoryItemButtonEdit also uses
        /// a different image.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonStokGoster()
        {
            var editorButton = new EditorButton
            {
                Kind = ButtonPredefines.Glyph,
                ImageOptions = { Image = ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png") },
                ToolTip = "Stok Kartı"
            };

            var rep = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            // A new RepositoryItemButtonEdit starts with one default button at index 0. Hiding it
            // leaves the added glyph as the only visible button, at index 1.
            rep.Buttons[0].Visible = false;
            rep.Buttons.Add(editorButton);
            return rep;
        }

        /// <summary>
        /// Same layout as the stock-card button, with an Alış Fiyatı tooltip.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonTedarikciBirimFiyat()
        {
            var editorButton = new EditorButton
            {
                Kind = ButtonPredefines.Glyph,
                ImageOptions = { Image = ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png") },
                ToolTip = "Alış Fiyatı"
            };

            var rep = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            rep.Buttons[0].Visible = false;
            rep.Buttons.Add(editorButton);
            return rep;
        }

        /// <summary>
        /// Same layout as the stock-card button, with a Satış Fiyatı tooltip.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonMusteriBirimFiyat()
        {
            var editorButton = new EditorButton
            {
                Kind = ButtonPredefines.Glyph,
                ImageOptions = { Image = ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png") },
                ToolTip = "Satış Fiyatı"
            };

            var rep = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            rep.Buttons[0].Visible = false;
            rep.Buttons.Add(editorButton);
            return rep;
        }

        /// <summary>
        /// Same layout as the stock-card button, with a Proje tooltip.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonProjectCode()
        {
            var editorButton = new EditorButton
            {
                Kind = ButtonPredefines.Glyph,
                ImageOptions = { Image = ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png") },
                ToolTip = "Proje"
            };

            var rep = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            rep.Buttons[0].Visible = false;
            rep.Buttons.Add(editorButton);
            return rep;
        }

        /// <summary>
        /// Same button-only layout, but it uses the edit image and a Düzenle tooltip.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonEdit()
        {
            var editorButton = new EditorButton
            {
                Kind = ButtonPredefines.Glyph,
                ImageOptions = { Image = ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png") },
                ToolTip = "Düzenle"
            };

            var rep = new RepositoryItemButtonEdit
            {
                TextEditStyle = TextEditStyles.HideTextEditor
            };
            rep.Buttons[0].Visible = false;
            rep.Buttons.Add(editorButton);
            return rep;
        }

        #endregion

        #region Ribbbon Page Button Event

        /// <summary>
        /// The ribbon openers in this file share one pattern. Each creates a new form instance,
        /// stores a number in Tag, copies a caption into Text, maximizes it and shows it
        /// modelessly, so every click opens another window.
        /// </summary>
        private void btnTarihBazliSatis_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_93_stoksatisfiyati();
            frm.Tag = 93;
            frm.Text = btnTarihBazliSatis.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnProjeSatis_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm439List();
            frm.Tag = 439;
            frm.Text = btnProjeSatis.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnProjeAlis_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm438List();
            frm.Tag = 438;
            frm.Text = btnProjeAlis.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnModelTanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_404_ModelTanitimListe();
            frm.Tag = 404;
            frm.Text = btnModelTanitim.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnMarkaTanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_402_MarkaTanitimListe();
            frm.Tag = 402;
            frm.Text = btnMarkaTanitim.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnUrunTanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_427_UrunKartiList();
            frm.Tag = 427;
            frm.Text = btnUrunTanitim.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Unlike most openers here, the window title is a fixed string instead of the button
        /// caption.
        /// </summary>
        private void btnodemetalebi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_110_osrodeme();
            frm.Tag = 110;
            frm.Text = "OSR Ödeme Talebi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnIthalatYukleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_122_ithalatyukleme();
            frm.Tag = 122;
            frm.Text = btnIthalatYukleme.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// SaveFileDialog returns the chosen path. A null or empty result, as when the dialog is
        /// cancelled, skips printing entirely.
        /// </summary>
        private void btnKoliYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            var savePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(savePath))
            {
                // The KOLI argument selects which label kind KoliKartonYazdir produces. The carton
                // handler below passes KARTON to the same method.
                KoliKartonYazdir("KOLI", savePath);
            }
        }

        private void btnKartonYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            var savePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(savePath))
            {
                KoliKartonYazdir("KARTON", savePath);
            }
        }

        #endregion

        /// <summary>
        /// Load order matters. SetParameters runs before anything reads _stokKoduFiltre,
        /// _filteredStockCode or _menuNo.
        /// </summary>
        private void frm446List_Load(object sender, EventArgs e)
        {
            SetParameters();
            // Only the user code ADMIN reveals delete, shipping-mark, quantity and price update,
            // and top-level label design items.
            if (Oturum.o.session.userkod == "ADMIN")
            {
                btnSiparisSil.Visibility = BarItemVisibility.Always;
                barSubItemShippingMark.Visibility = BarItemVisibility.Always;
                btnMiktarGuncelle.Visibility = BarItemVisibility.Always;
                btnFiyatGuncelle.Visibility = BarItemVisibility.Always;
                btnCatiKoliTasarla.Visibility = BarItemVisibility.Always;
                btnCatiKartonTasarla.Visibility = BarItemVisibility.Always;
                // TedarikciMiktar becomes editable only for admins and only in the two active
                // views. btnMiktarGuncelle later sends this edited value to the model.
                gridViewYurticiAktif.Columns["TedarikciMiktar"].OptionsColumn.AllowEdit = true;
                gridViewYurtdisiAktif.Columns["TedarikciMiktar"].OptionsColumn.AllowEdit = true;
                
            }
            // Saved-layout existence is checked once per view for this menu number, and the result
            // is cached in the five _isAppearanceExist flags.
            _isAppearanceExistYurticiAktif = _tl.IsLayoutXmlExist(gridViewYurticiAktif, _menuNo);
            _isAppearanceExistYurtDisiAktif = _tl.IsLayoutXmlExist(gridViewYurtdisiAktif, _menuNo);
            _isAppearanceExistYurticiTamamlanan = _tl.IsLayoutXmlExist(gridViewYurtIciTamamlanan, _menuNo);
            _isAppearanceExistYurtDisiTamamlanan = _tl.IsLayoutXmlExist(gridViewYurtDisiTamamlanan, _menuNo);
            _isAppearanceExistIptal = _tl.IsLayoutXmlExist(gridViewIptal, _menuNo);
            // In filter mode the list is loaded first. The StockCode filter is applied afterwards,
            // on the populated views.
            if (_stokKoduFiltre)
            {
                btnListele_ItemClick(null, null);
                ApplyStockCodeFilter();
            }
        }
        /// <summary>
        /// Deletes the order behind the focused row by its guid. An empty guid means there is
        /// nothing to delete, and the method returns silently. A failed result shows its Sonuc
        /// text. Success shows ShowAddMessage with 0, and the lists are not reloaded here.
        /// </summary>
        private void btnSiparisSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var osrrecguid = GetFocusedRowOSRGuid();
                if (osrrecguid == Guid.Empty)
                    return;
                var result = _mdl.SiparisSil(Oturum.o, osrrecguid);
                if (!result.Basarili)
                {
                    _tl.ShowErrorMessage(this, Text, result.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// The design handlers turn any exception into a warning dialog instead of an error dialog.
        /// The KOLI or KARTON argument chooses the label kind.
        /// </summary>
        private void btnKoliTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KoliKartonTasarla("KOLI");
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same as the KOLI design handler, but passes KARTON to KoliKartonTasarla.
        /// </summary>
        private void btnKartonTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KoliKartonTasarla("KARTON");
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the form stored with Tag 435, maximized, with the button caption as its title.
        /// </summary>
        private void btnProjeTanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm435List();
            frm.Tag = 435;
            frm.Text = btnProjeTanitim.Caption;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// Opens the form stored with Tag 457, titled with a fixed string.
        /// </summary>
        private void btnCariHesapYetkilileri_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm457List();
            frm.Tag = 457;
            frm.Text = "Cari Hesap Yetkilileri";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the form stored with Tag 174, titled with a fixed string.
        /// </summary>
        private void btnKaraYüklemeListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_174_IthalatYuklemeListesi();
            frm.Tag = 174;
            frm.Text = "İthalat Kara Yükleme Listesi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the form stored with Tag 175, titled with a fixed string.
        /// </summary>
        private void btnDenizYüklemeListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_175_IthalatDenizYuklemeListesi();
            frm.Tag = 175;
            frm.Text = "İthalat Deniz Yükleme Listesi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the form stored with Tag 83, titled with a fixed string.
        /// </summary>
        private void btnGekap_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new frm_83_stokkarti();
            frm.Tag = 83;
            frm.Text = "Stok Ambalaj Bilgileri";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        #region Grid Control Yurt Icı Aktif Siparisler
        
        /// <summary>
        /// All five RowCellStyle handlers forward to the shared RowCellStyle, so all views are
        /// styled by the same rules. The as cast yields null if the sender is not a GridView.
        /// </summary>
        private void gridViewYurticiAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grv = sender as GridView;
            RowCellStyle(grv, e);
        }

        #endregion

        #region Grid Control Yurt Dısı Aktif Siparisler

        /// <summary>
        /// Same forwarding as the first view, for gridViewYurtdisiAktif.
        /// </summary>
        private void gridViewYurtdisiAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grv = sender as GridView;
            RowCellStyle(grv, e);
        }

        #endregion

        #region Grid Control Yurt Dısı Tamamlanan Siparisler

        /// <summary>
        /// Same forwarding as the first view, for gridViewYurtDisiTamamlanan.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grv = sender as GridView;
            RowCellStyle(grv, e);
        }

        #endregion

        #region Grid Control Yurt Içi Tamamlanan Siparisler

        /// <summary>
        /// Same forwarding as the first view, for gridViewYurtIciTamamlanan.
        /// </summary>
        private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grv = sender as GridView;
            RowCellStyle(grv, e);
        }

        #endregion

        #region Grid Control Iptal Siparisler

        /// <summary>
        /// Same forwarding as the first view, for gridViewIptal.
        /// </summary>
        private void gridViewIptal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grv = sender as GridView;
            RowCellStyle(grv, e);
        }

        #endregion

        #region Grid mouse up fonksiyonları

        /// <summary>
        /// A right-click shows the shared _popupMenu only when the hit test lands on a data cell.
        /// Clicks on headers, group rows or empty space show nothing. The view is taken from the
        /// grid control's FocusedView rather than from the sender.
        /// </summary>
        private void gridViewYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var grv = gridControlYurticiAktif.FocusedView as GridView;
                var info = grv?.CalcHitInfo(e.Location);
                if (info != null && info.InRowCell)
                {
                    // MousePosition is the cursor in screen coordinates, so the menu opens at the
                    // cursor. The hit test uses e.Location, which is in control coordinates.
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Same right-click rule, using gridControlYurtdisiAktif.
        /// </summary>
        private void gridViewYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var grv = gridControlYurtdisiAktif.FocusedView as GridView;
                var info = grv?.CalcHitInfo(e.Location);
                if (info != null && info.InRowCell)
                {
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Same right-click rule, using gridControlYurtIciTamamlanan.
        /// </summary>
        private void gridViewYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var grv = gridControlYurtIciTamamlanan.FocusedView as GridView;
                var info = grv?.CalcHitInfo(e.Location);
                if (info != null && info.InRowCell)
                {
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Same right-click rule, using gridControlYurtDisiTamamlanan.
        /// </summary>
        private void gridViewYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var grv = gridControlYurtDisiTamamlanan.FocusedView as GridView;
                var info = grv?.CalcHitInfo(e.Location);
                if (info != null && info.InRowCell)
                {
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Same right-click rule, using gridControlIptal.
        /// </summary>
        private void gridViewIptal_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var grv = gridControlIptal.FocusedView as GridView;
                var info = grv?.CalcHitInfo(e.Location);
                if (info != null && info.InRowCell)
                {
                    _popupMenu.ShowPopup(MousePosition);
                }
            }
        }

        #endregion

        /// <summary>
        /// Sends the focused row's detail guid and current TedarikciMiktar to UpdateMiktar, so an
        /// admin's in-grid edit is what gets stored. When no row is focused, nothing happens. A
        /// failed result is shown as a warning with its Sonuc text.
        /// </summary>
        private void btnMiktarGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = GetFocusedRow();
                if (row != null)
                {
                    var result = _mdlosr.UpdateMiktar(Oturum.o, row.OSRDetayGuid, row.TedarikciMiktar);
                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, result.Sonuc);
                        return;
                    }
                    _tl.ShowInformationMessage(this, Text, "Sipariş statusu güncellendi!");
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Only the detail guid is passed, so the new unit price is worked out by UpdateBirimFiyat
        /// itself, not taken from the grid. When no row is focused, nothing happens.
        /// </summary>
        private void btnFiyatGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = GetFocusedRow();
                if (row != null)
                {
                    var result = _mdlosr.UpdateBirimFiyat(Oturum.o, row.OSRDetayGuid);
                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, Text, result.Sonuc);
                        return;
                    }
                    _tl.ShowInformationMessage(this, Text, "Sipariş Birim Fiyat güncellendi!");
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Collects the checked rows from the data list behind the current active tab and opens the
        /// package-set dialog for them.
        /// </summary>
        private void btnPaketOlustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var rows = new List<mdl446.OSRSiparisListView>();
                // Only the two active tabs are handled. On any other tab, rows stays empty and the
                // no-selection warning is shown.
                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    // PostEditor commits a checkbox that is still being edited to the data object.
                    // Without it, FindAll would miss the last click.
                    gridViewYurticiAktif.PostEditor();
                    rows = _dataOSRYurtIciAktif.FindAll(x => x.IsSelected);
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    gridViewYurtdisiAktif.PostEditor();
                    rows = _dataOSRYurtDisiAktif.FindAll(x => x.IsSelected);
                }
                // Zero checked rows is rejected. So is exactly one, because a group needs several
                // rows. For example, three checked rows pass and become three view models.
                if (rows.Count == 0)
                {
                    _tl.ShowWarningMessage(this, Text,
                        "Çatı Proje Oluşturulacak Satırları Seçiniz!");
                    return;
                }
                if (rows.Count == 1)
                {
                    _tl.ShowWarningMessage(this, Text, "Çatı Oluşturmak İçin Çoklu Satır Seçmelisiniz!");
                    return;
                }

                // Each selected row maps to OSRMusteriDetayGuid, StockName as StokIsmi, and
                // ErpStockId as StokKodu.
                var catilist =
                    rows.Select(x => new mdl_410_PaketSetTanimi.OSRCatiAddViewModel
                    {
                        OSRMusteriDetayGuid = x.OSRMusteriDetayGuid,
                        StokIsmi = x.StockName,
                        StokKodu = x.ErpStockId
                    }).ToList();

                var frmosr = new frm_410_PaketSetTanitimOSR(catilist);
                frmosr.StartPosition = FormStartPosition.CenterParent;
                // The dialog is modal, so the handler waits here until it closes.
                frmosr.ShowDialog();
                frmosr.Dispose();
                // DialogResult is read after Dispose. The property value is still held on the form
                // object at that point.
                if (frmosr.DialogResult == DialogResult.OK)
                {
                    // An OK result reloads the lists through the same handler used by the list
                    // button, passing null arguments.
                    btnListele_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Both top-level design buttons call the same parameterless CatiKoliKartonTasarla.
        /// Exceptions surface as warnings.
        /// </summary>
        private void btnCatiKoliTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CatiKoliKartonTasarla();
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Identical to the KOLI design handler above, calling the same method with no label kind.
        /// </summary>
        private void btnCatiKartonTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CatiKoliKartonTasarla();
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same save-path rule as the plain label buttons, but it prints through
        /// CatiKoliKartonYazdir with KOLI.
        /// </summary>
        private void btnCatiKoliYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            var savePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(savePath))
            {
                CatiKoliKartonYazdir("KOLI", savePath);
            }
        }

        /// <summary>
        /// Passes KARTON to CatiKoliKartonYazdir. A cancelled dialog prints nothing.
        /// </summary>
        private void btnCatiKartonYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            var savePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(savePath))
            {
                CatiKoliKartonYazdir("KARTON", savePath);
            }
        }
    }
}
