/*
 * Code for the order-operations form that keeps the cancelled-orders grid's footer totals current,
 * reads two menu parameter lists to decide which buttons appear and which status columns can be
 * edited, and opens related forms from ribbon buttons. RefreshGridIptal rebinds gridControlIptal
 * to _dataOSRIptal and attaches count and sum summaries by column field name. SetParameters turns
 * stored parameter values into the flags _YeniKayitOsrOdeme, _yenisiparisOluşturabilir,
 * _yenistokprojeoluşturabilir, _tamamlandiStatuDegistirebilir and _iptalStatuDegistirebilir, then
 * applies them to buttons and grid columns. The edit and view handlers take the OSRGuid from the
 * focused row of whichever tab is selected and pass it to frm_107_osrsiparis. The payment-terms
 * handler reads only the active domestic grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using TeldaRia;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using ZallaNix.IthalatYonetimi.Operasyonlar;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using Reel.Entities;
using Reel.Infrastructure;
using ZallaNix.SatisYonetimi.Operasyonlar;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using DevExpress.XtraPivotGrid;
using System.Runtime.InteropServices;
using ZallaNix.StokYonetimi.Kartlar;
using ZallaNix.StokYonetimi.Operasyonlar;
using BririLix.Sistem;
using BririLix.SatinalmaYonetimi.Evraklar;
using BririLix.SharedForms;
using BririLix.StokYonetimi.Kartlar;
using BririLix.IthalatYonetimi.Operasyonlar;
using Tools = TeldaRia.Tools;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Refresh Grid
        /// <summary>
        /// Rebinds the cancelled-orders grid and sets footer summaries by matching each column's
        /// FieldName. Columns whose names are not listed keep their current summary settings, and a
        /// listed name with no matching column has no effect.
        /// </summary>
        private void RefreshGridIptal()
        {
            // Clearing DataSource before assigning it again makes the grid rebind even when
            // _dataOSRIptal is the same list object as before.
            gridControlIptal.DataSource = null;
            gridControlIptal.DataSource = _dataOSRIptal;
            // Column widths are fitted to content only when _isAppearanceExist is false. Otherwise
            // the widths already applied are left unchanged.
            if (!_isAppearanceExist)
            {
                gridViewIptal.BestFitColumns();
            }

            // Each matching column gets a summary. Quantities and counts use "{0:n0}" and show no
            // decimals. Amounts use "{0:n2}", so a sum of 1234.5 shows as 1,234.50 (separators
            // depend on the current culture).
            for (int index = 0; index < gridViewIptal.Columns.Count; index++)
            {
                if (gridViewIptal.Columns[index].FieldName == "StokKodu")
                {
                    // A Count summary on StokKodu shows the number of rows in the view, not a
                    // total of the codes.
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewIptal.Columns[index].FieldName == "Miktar1")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewIptal.Columns[index].FieldName == "Tutar")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewIptal.Columns[index].FieldName == "YuklemeMiktari")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewIptal.Columns[index].FieldName == "KalanMiktar")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewIptal.Columns[index].FieldName == "OdemeSayisi")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridViewIptal.Columns[index].FieldName == "ToplamOnOdeme")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewIptal.Columns[index].FieldName == "ToplamAraOdeme")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewIptal.Columns[index].FieldName == "ToplamAraOdeme")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
                // Payment totals (advance, interim, final and overall) are summed and shown with
                // two decimals, like Tutar.
                if (gridViewIptal.Columns[index].FieldName == "ToplamSonOdeme")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewIptal.Columns[index].FieldName == "ToplamOdeme")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }

                // Sales amounts with and without VAT are totalled separately with two decimals.
                if (gridViewIptal.Columns[index].FieldName == "KDVHaricSatisTutar")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }

                if (gridViewIptal.Columns[index].FieldName == "KDVDahilSatisTutar")
                {
                    gridViewIptal.Columns[index].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewIptal.Columns[index].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

        }

        #endregion

        /// <summary>
        /// Reads permission parameters for menu 110 and menu 108 and applies them to buttons and
        /// editable columns. Each Find returns null when a parameter number is absent. In that case
        /// the matching flag is not assigned and keeps whatever value it held before this call.
        /// </summary>
        private void SetParameters()
        {
            // MenuParametreleri(110).Sonuc is expected to hold a JSON array of Parametre objects.
            // The match compares parametreno cast to int.
            var _parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(110).Sonuc);
            var sdfsdf = _parametreler.Find(x => (int)x.parametreno == 20354);
            if (sdfsdf != null)
            {
                _YeniKayitOsrOdeme = Tools.getbool(sdfsdf.sonuc);
            }

            // The payment-request button is shown or hidden on every call. It follows the flag
            // even when the parameter was absent and the flag was not updated.
            if(_YeniKayitOsrOdeme)
            { 
                    btnodemetalebi.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnodemetalebi.Visibility = BarItemVisibility.Never;
            }

            // Four parameter numbers from the menu 108 list each feed one flag. Parametre1 and
            // Parametre2 control status editing, Parametre3 controls new orders, and Parametre4
            // controls new stock projects.
            var Parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(108).Sonuc);

            var Parametre1 = Parametreler.Find(x => (int)x.parametreno == 20395);
            var Parametre2 = Parametreler.Find(x => (int)x.parametreno == 20396);
            var Parametre3 = Parametreler.Find(x => (int)x.parametreno == 20416);
            var Parametre4 = Parametreler.Find(x => (int)x.parametreno == 20417);

            if (Parametre3 != null)
            {
                _yenisiparisOluşturabilir = Tools.getbool(Parametre3.sonuc);
            }

            if (Parametre4 != null)
            {
                _yenistokprojeoluşturabilir = Tools.getbool(Parametre4.sonuc);
            }

            if (Parametre1 != null)
            {
                _tamamlandiStatuDegistirebilir = Tools.getbool(Parametre1.sonuc);
            }

            if (Parametre2 != null)
            {
                _iptalStatuDegistirebilir = Tools.getbool(Parametre2.sonuc);
            }

            // AllowEdit is only ever switched on here and never switched off. When a flag is
            // false, the Statu columns keep the setting they already had. Each view must have a
            // column with FieldName "Statu". Otherwise the indexer yields null and the assignment
            // throws.
            if (_tamamlandiStatuDegistirebilir)
            {              
                    gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                    gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
            }
            if (_iptalStatuDegistirebilir)
                gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = true;

            // Unlike the status columns, both button visibilities are set explicitly in both
            // directions.
            if (_yenisiparisOluşturabilir)
            {
                btnyenisiparis.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnyenisiparis.Visibility = BarItemVisibility.Never;
            }

            if (_yenistokprojeoluşturabilir)
            {
                btnstokprojekarti.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnstokprojekarti.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Opens a new order form through the single-bool constructor overload. Each click creates
        /// a separate modeless window, and Tag carries the form number 107.
        /// </summary>
        private void btnyenisiparis_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_107_osrsiparis siparis = new frm_107_osrsiparis(true);
            siparis.Tag = 107;
            siparis.WindowState = FormWindowState.Maximized;
            siparis.Show();
        }

        /// <summary>
        /// Opens the stock project card maximized and modeless, with Tag set to its form number.
        /// </summary>
        private void btnstokprojekarti_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_97_stokprojekarti form = new frm_97_stokprojekarti();

            form.Tag = 97;

            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        /// <summary>
        /// Opens the stock card form under the title "Stok Ambalaj Bilgileri". Only the title and
        /// Tag are set here.
        /// </summary>
        private void btngekap_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_83_stokkarti form = new frm_83_stokkarti();

            form.Tag = 83;
            form.Text = "Stok Ambalaj Bilgileri";

            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        /// <summary>
        /// This handler and the purchase-price handler below create the same frm_93_stoksatisfiyati
        /// class. Only the Tag value (93 or 105) and the window title tell the two launches apart.
        /// </summary>
        private void btnsatisfiyat_ItemClick(object sender, ItemClickEventArgs e)
        {
            BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati form = new BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati();

            form.Tag = 93;
            form.Text = "Tarih Bazlı Stok Satış Fiyatları";

            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        private void btnalisfiyat_ItemClick(object sender, ItemClickEventArgs e)
        {
            BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati form = new BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati();

            form.Tag = 105;
            form.Text = "Stok Alış Fiyatları";

            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        /// <summary>
        /// Opens the payment request form with Tag 110. The same number is the menu whose
        /// parameters SetParameters reads for this button's visibility.
        /// </summary>
        private void btnodemetalebi_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_110_osrodeme osr = new frm_110_osrodeme();
            osr.Tag = 110;
            osr.Text = "OSR Ödeme Talebi";
            osr.WindowState = FormWindowState.Maximized;
            osr.Show();
        }
        /// <summary>
        /// The card forms below open at their designed size, centered, rather than maximized.
        /// </summary>
        private void btnstokkartiolustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            BririLix.StokYonetimi.Kartlar.frm_120_hdfstokkarti stok = new BririLix.StokYonetimi.Kartlar.frm_120_hdfstokkarti();
            stok.Tag = 120;
            stok.Text = "Stok Tanıtım Kartı";
            stok.StartPosition = FormStartPosition.CenterScreen;
            stok.Show();
        }
        private void btnmarkatanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            BririLix.StokYonetimi.Kartlar.frm_115_markatanitimkarti marka = new BririLix.StokYonetimi.Kartlar.frm_115_markatanitimkarti();
            marka.Tag = 115;
            marka.Text = "Marka Tanıtım Kartı";
            marka.StartPosition = FormStartPosition.CenterScreen;
            marka.Show();
        }
        private void btnmodeltanitim_ItemClick(object sender, ItemClickEventArgs e)
        {
            BririLix.StokYonetimi.Kartlar.frm_116_modeltanitimkarti model = new BririLix.StokYonetimi.Kartlar.frm_116_modeltanitimkarti();

            model.Tag = 116;
            model.Text = "Model Tanıtım Kartı";
            // This form uses CenterParent, while the stock and brand cards use CenterScreen.
            model.StartPosition = FormStartPosition.CenterParent;
            model.Show();
        }

        #region Yukleme
        /// <summary>
        /// Opens the domestic product loading form maximized, with Tag 117.
        /// </summary>
        private void btnyukleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_117_osryukleme form = new frm_117_osryukleme();

            form.Tag = 117;
            form.Text = "Yurtiçi Ürün Yükleme";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        #endregion

        /// <summary>
        /// Copies this form's icon onto the DevExpress message form that is about to be shown, so
        /// the message window carries the same icon.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            (e.Form as DevExpress.XtraEditors.XtraForm).Icon = this.Icon;
        }

        #region İthalat Yükleme
        /// <summary>
        /// Opens the import sea loading form with Tag 122. The tracking and land loading handlers
        /// that follow use the same pattern with their own numbers.
        /// </summary>
        private void btnithalatyükleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_122_ithalatyukleme form = new frm_122_ithalatyukleme();

            form.Tag = 122;
            form.Text = "İthalat Deniz Yükleme";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        #endregion

        #region Yükleme Takip
        private void btnyuklemetakip_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_125_ithyuklemetakip form = new frm_125_ithyuklemetakip();

            form.Tag = 125;
            form.Text = "Yükleme Takip";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        #endregion

        #region Siparişi Düzenle
        /// <summary>
        /// Resolves the order to edit from the focused row of the grid on the selected tab. If the
        /// selected tab matches none of the five pages, OsrGuid stays Guid.Empty and the warning is
        /// shown.
        /// </summary>
        private void btnduzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Guid OsrGuid = Guid.Empty;

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    OsrGuid = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                }

                // A Guid.Empty result stops the handler before any form is created.
                if (OsrGuid == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                    return;
                }

                // Uses the Guid-and-bool constructor. The view handler below passes the same Guid
                // with two false values instead.
                frm_107_osrsiparis form = new frm_107_osrsiparis(OsrGuid, true);

                form.Tag = 107;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            catch (Exception ex)
            {
                // Any exception closes the loading indicator and shows the full exception text.
                // The form is disabled while the message box is open and enabled again once it
                // returns.
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #endregion

        #region İthalat Kara Yükleme
        private void btnithalatkarayukleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_149_karayukleme form = new frm_149_karayukleme();

            form.Tag = 149;
            form.Text = "İthalat Kara Yükleme";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
        #endregion

        private void btnsatinalmasarti_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_177_stoksatinalmasarti form = new frm_177_stoksatinalmasarti();

            form.Tag = 177;
            form.Text = "Satınalma Şartı";

            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void btndenizyuklemerapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_175_IthalatDenizYuklemeListesi form = new frm_175_IthalatDenizYuklemeListesi();

            form.Tag = 175;
            form.Text = "İthalat Deniz Yükleme Listesi";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void btnkarayuklemerapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_174_IthalatYuklemeListesi form = new frm_174_IthalatYuklemeListesi();

            form.Tag = 174;
            form.Text = "İthalat Kara Yükleme Listesi";
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary>
        /// Uses the same tab-based row selection and empty-Guid check as the edit handler,
        /// including the same warning text. It differs only in the constructor arguments it passes
        /// to frm_107_osrsiparis.
        /// </summary>
        private void btnsiparisGoster_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Guid OsrGuid = Guid.Empty;

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    OsrGuid = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    OsrGuid = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                }

                if (OsrGuid == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                    return;
                }

                frm_107_osrsiparis form = new frm_107_osrsiparis(OsrGuid, false, false);

                form.Tag = 107;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reads only gridViewYurticiAktif, whatever tab is selected. A focused row handle that is
        /// not valid triggers the warning and returns before any Guid is read.
        /// </summary>
        private void btnodemesartlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!gridViewYurticiAktif.IsValidRowHandle(gridViewYurticiAktif.FocusedRowHandle))
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Gösterilecek Sipariş Satırını Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                Guid OSRGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));

                // The payment detail form receives only the OSRGuid. No Tag, title or window state
                // is set here, so it opens with its own defaults.
                frm_OdemeDetayi form = new frm_OdemeDetayi(OSRGuid);
                form.Show();

            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Does nothing when the ribbon is clicked.
        /// </summary>
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
