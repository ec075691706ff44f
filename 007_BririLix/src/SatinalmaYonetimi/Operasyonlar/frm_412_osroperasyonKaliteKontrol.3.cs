/*
 * Loads order records for a date range, sorts them into five grids by status group and by
 * SiparisType, and opens related forms from ribbon buttons. On load it shows the admin-only
 * buttons, sets the default dates, applies menu parameters and restores one saved grid layout,
 * then runs the list handler directly. The list handler fills five list fields that the refresh
 * methods read. Each refresh method rebinds one grid and best-fits its columns only when no saved
 * layout file was found. The edit handler reads the OSRGuid of the focused row on the selected tab
 * and opens the order form for that record.
 */
using DevExpress.Spreadsheet;
using BririLix.IthalatYonetimi.Operasyonlar;
using BririLix.SatinalmaYonetimi.Evraklar;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.StokYonetimi.Kartlar;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using JalmeRia;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_412_osroperasyonKaliteKontrol : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fetches every order in the date range through _mdl.GetAll, deserializes the JSON result
        /// and splits it into the five list fields before rebinding all grids. It is async void
        /// because it is an event handler, and Load also calls it directly with null arguments,
        /// which are never read here.
        /// </summary>
        private async void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Yields to the message loop before the loading indicator appears, and the rest
                // continues on the UI thread. When Load is the caller, Load returns at this await
                // and the listing finishes afterwards.
                await Task.Delay(100);

                Loading.Show(Oturum.o, this);

                // A record whose Statu is in none of these three groups appears in no grid, so
                // Statu 80, for example, is listed nowhere.
                var aktifSiparisler = new List<int> { 10, 20, 30, 40, 50, 60, 70 };
                var tamamlananSiparisler = new List<int> { 100, 110 };
                var iptalSiparisler = new List<int> { 200 };

                // Customer and project filters are left empty, so only the two dates narrow the
                // query. Date strips the time of day from both picker values.
                mdl_107_osrsiparis.Filter filter = new mdl_107_osrsiparis.Filter();
                filter.CariKodu = string.Empty;
                filter.ProjeKodu = string.Empty;
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;
                DefaultReturn sonuc = _mdl.GetAll(filter);
                // On failure Sonuc carries the message text rather than JSON. The form is disabled
                // while the warning is shown and re-enabled after the dialog closes, and the
                // handler returns with the grids unchanged.
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // On success Sonuc holds a JSON array of list-view rows. If it is the literal
                // null, dataOSR is null and the Where calls below throw into the catch block.
                List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView> dataOSR = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>>(sonuc.Sonuc);

                _dataOSRYurtIciAktif = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
                // SiparisType 0 feeds the YurtIci lists and 1 feeds the YurtDisi lists, so an
                // active or completed record with any other type lands in neither. Each list puts
                // the newest EvrakTarihi first.
                _dataOSRYurtIciAktif = dataOSR.Where(o => aktifSiparisler.Contains(o.Statu) && o.SiparisType == 0).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtDisiAktif = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
                _dataOSRYurtDisiAktif = dataOSR.Where(o => aktifSiparisler.Contains(o.Statu) && o.SiparisType == 1).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtIciTamamlanan = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
                _dataOSRYurtIciTamamlanan = dataOSR.Where(o => tamamlananSiparisler.Contains(o.Statu) && o.SiparisType == 0).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtDisiTamamlanan = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
                _dataOSRYurtDisiTamamlanan = dataOSR.Where(o => tamamlananSiparisler.Contains(o.Statu) && o.SiparisType == 1).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRIptal = new List<mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView>();
                // The canceled list ignores SiparisType, so both order types share the single
                // Iptal grid.
                _dataOSRIptal = dataOSR.Where(o => iptalSiparisler.Contains(o.Statu)).OrderByDescending(x => x.EvrakTarihi).ToList();

                // Runs only after all five lists are built, because each refresh binds its grid to
                // one of these fields.
                RefreshGridYurtIciAktif();
                RefreshGridYurtDisiAktif();
                RefreshGridYurtIciTamamlanan();
                RefreshGridYurtDisiTamamlanan();
                RefreshGridIptal();

                // The loading indicator is closed on the success path here and in the catch block,
                // so it does not stay open after an exception.
                Loading.Close();
            }
            catch (Exception ex)
            {
                // ex.ToString puts the exception type, message and stack trace into the error
                // dialog.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Sets up buttons, dates, parameters and saved layout, and then triggers the first
        /// listing.
        /// </summary>
        private void frm_412_osroperasyonKaliteKontrol_Load(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive match on the user code. Other users keep the
            // designer visibility of these four buttons.
            if (Oturum.o.session.userkod == "ADMIN")
            {
                btnKartonTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnKoliTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnSiparisSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnyukleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // The default range runs from 1 January 2021 to 31 December of the current year, so in
            // 2025 it covers 2021-01-01 to 2025-12-31.
            dtIlkTarih.EditValue = new DateTime(2021, 1, 1);
            dtSonTarih.EditValue = new DateTime(DateTime.Now.Year, 12, 31);

            // Reads menu parameters before the first listing, so the payment request button and
            // the editable Statu columns are set before data arrives.
            SetParameters();
            try
            {
                _isAppearanceExist = false;
                // The path is built from the YurticiAktif view's name only, so all five views
                // restore from that one file and share one layout. Any exception during restore is
                // swallowed. If the file is missing or a restore throws, _isAppearanceExist stays
                // false and the refresh methods best-fit columns instead.
                string savePath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewYurticiAktif.Name + ".xml";
                gridViewYurticiAktif.RestoreLayoutFromXml(savePath);
                gridViewYurtdisiAktif.RestoreLayoutFromXml(savePath);
                gridViewYurtIciTamamlanan.RestoreLayoutFromXml(savePath);
                gridViewYurtDisiTamamlanan.RestoreLayoutFromXml(savePath);
                gridViewIptal.RestoreLayoutFromXml(savePath);
                if (System.IO.File.Exists(savePath))
                {
                    _isAppearanceExist = true;
                }
            }
            catch (Exception)
            {
            }

            // Starts the first listing with null sender and args. Because the handler is async
            // void, Load does not wait for it.
            btnlistele_ItemClick(null, null);
        }

        /// <summary>
        /// Clearing DataSource first makes the grid drop its previous binding before it takes the
        /// new list. BestFitColumns runs only without a saved layout, so restored column widths are
        /// not overwritten.
        /// </summary>
        private void RefreshGridYurtIciAktif()
        {
            gridControlYurticiAktif.DataSource = null;
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;

            if (!_isAppearanceExist)
            {
                gridViewYurticiAktif.BestFitColumns();
            }
        }

        /// <summary>
        /// Works like RefreshGridYurtIciAktif for the YurtDisi active list.
        /// </summary>
        private void RefreshGridYurtDisiAktif()
        {
            gridControlYurtdisiAktif.DataSource = null;
            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;

            if (!_isAppearanceExist)
            {
                gridViewYurtdisiAktif.BestFitColumns();
            }
        }

        /// <summary>
        /// Works like RefreshGridYurtIciAktif for the YurtIci completed list.
        /// </summary>
        private void RefreshGridYurtIciTamamlanan()
        {
            gridControlYurtIciTamamlanan.DataSource = null;
            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;

            if (!_isAppearanceExist)
            {
                gridViewYurtIciTamamlanan.BestFitColumns();
            }
        }

        /// <summary>
        /// Works like RefreshGridYurtIciAktif for the YurtDisi completed list.
        /// </summary>
        private void RefreshGridYurtDisiTamamlanan()
        {
            gridControlYurtDisiTamamlanan.DataSource = null;
            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;

            if (!_isAppearanceExist)
            {
                gridViewYurtDisiTamamlanan.BestFitColumns();
            }
        }

        /// <summary>
        /// Works like RefreshGridYurtIciAktif for the canceled list, which holds both order types.
        /// </summary>
        private void RefreshGridIptal()
        {
            gridControlIptal.DataSource = null;
            gridControlIptal.DataSource = _dataOSRIptal;

            if (!_isAppearanceExist)
            {
                gridViewIptal.BestFitColumns();
            }
        }

        /// <summary>
        /// Reads the parameter lists of menus 110 and 108 as JSON and uses three of them to set
        /// button visibility and Statu column editing. A parameter that is absent leaves its field
        /// at the value it already had.
        /// </summary>
        private void SetParameters()
        {
            // Parameter 20354 from menu 110 decides whether the payment request button is shown.
            // Tools.getbool converts its stored sonuc value.
            List<Parametre> AyarOSRParametreler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(110).Sonuc);
            Parametre OSRTalepParam = AyarOSRParametreler.Find(x => (int)x.parametreno == 20354);
            if (OSRTalepParam != null)
            {
                _YeniKayitOsrOdeme = Tools.getbool(OSRTalepParam.sonuc);
            }
            // Unlike the Statu options below, this branch sets visibility both ways, so the button
            // is hidden whenever the flag is false.
            if (_YeniKayitOsrOdeme)
            {
                btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            List<Parametre> OSRSiparislerParametreler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(108).Sonuc);
            // Parameters 20395 and 20396 from menu 108 control whether Statu can be edited in the
            // completed grids and in the canceled grid.
            Parametre SiparisTamamlandiDegistirebilirParam = OSRSiparislerParametreler.Find(x => (int)x.parametreno == 20395);
            Parametre SiparisIptalDegistirebilirParam = OSRSiparislerParametreler.Find(x => (int)x.parametreno == 20396);

            if (SiparisTamamlandiDegistirebilirParam != null)
            {
                _tamamlandiStatuDegistirebilir = Tools.getbool(SiparisTamamlandiDegistirebilirParam.sonuc);
            }
            if (SiparisIptalDegistirebilirParam != null)
            {
                _iptalStatuDegistirebilir = Tools.getbool(SiparisIptalDegistirebilirParam.sonuc);
            }
            // These branches only switch editing on and never set AllowEdit back to false, so a
            // false parameter keeps whatever the designer configured.
            if (_tamamlandiStatuDegistirebilir)
            {
                gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
                gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = true;
            }
            if (_iptalStatuDegistirebilir)
            {
                gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// Opens a blank order form non-modally with the flag true. Tag carries the menu number
        /// 107, which the edit handler also uses for this form.
        /// </summary>
        private void btnyenisiparis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_107_osrsiparis frm = new frm_107_osrsiparis(true);
            frm.Tag = 107;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnstokprojekarti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_97_stokprojekarti frm = new frm_97_stokprojekarti();
            frm.Tag = 97;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the stock card form under the packaging-information title with Tag 83.
        /// </summary>
        private void btngekap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_83_stokkarti frm = new frm_83_stokkarti();
            frm.Tag = 83;
            frm.Text = "Stok Ambalaj Bilgileri";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the date-based stock price form with Tag 93.
        /// </summary>
        private void btnsatisfiyat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_93_stoksatisfiyati frm = new frm_93_stoksatisfiyati();
            frm.Tag = 93;
            frm.Text = "Tarih Bazlı Stok Satış Fiyatları";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Uses the same form class as the sales price button and differs here only in Tag 105 and
        /// the title.
        /// </summary>
        private void btnalisfiyat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_93_stoksatisfiyati frm = new frm_93_stoksatisfiyati();
            frm.Tag = 105;
            frm.Text = "Stok Alış Fiyatları";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// This button is shown or hidden by SetParameters according to parameter 20354.
        /// </summary>
        private void btnodemetalebi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_110_osrodeme frm = new frm_110_osrodeme();
            frm.Tag = 110;
            frm.Text = "OSR Ödeme Talebi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the stock introduction card centered on screen, not maximized.
        /// </summary>
        private void btnstokkartiolustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_120_hdfstokkarti frm = new frm_120_hdfstokkarti();
            frm.Tag = 120;
            frm.Text = "Stok Tanıtım Kartı";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void btnmarkatanitim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_115_markatanitimkarti frm = new frm_115_markatanitimkarti();
            frm.Tag = 115;
            frm.Text = "Marka Tanıtım Kartı";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void btnmodeltanitim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_116_modeltanitimkarti frm = new frm_116_modeltanitimkarti();
            frm.Tag = 116;
            frm.Text = "Model Tanıtım Kartı";
            // Unlike the neighbouring cards it uses CenterParent. The form is shown non-modally
            // and no owner is passed.
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Show();
        }

        /// <summary>
        /// btnyukleme is one of the four buttons the Load handler reveals for the ADMIN user code.
        /// </summary>
        private void btnyukleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_117_osryukleme frm = new frm_117_osryukleme();
            frm.Tag = 117;
            frm.Text = "Yurtiçi Ürün Yükleme";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Gives the DevExpress message form this form's icon whenever the event fires.
        /// </summary>
        private void Args_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
        {
            e.Form.Icon = this.Icon;
        }

        private void btnithalatyükleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_122_ithalatyukleme frm = new frm_122_ithalatyukleme();
            frm.Tag = 122;
            frm.Text = "İthalat Deniz Yükleme";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnyuklemetakip_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_125_ithyuklemetakip frm = new frm_125_ithyuklemetakip();
            frm.Tag = 125;
            frm.Text = "Yükleme Takip";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the order form for the focused row on the selected tab, looking up the grid from
        /// the tab page and reading its OSRGuid column.
        /// </summary>
        private void btnduzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Stays Guid.Empty when no tab matches, no row is focused, or Tools.getguid cannot
                // produce a Guid, and each of these cases ends in the warning below.
                Guid slsno = Guid.Empty;
                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    slsno = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    slsno = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    slsno = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    slsno = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    slsno = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                }

                if (slsno == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                    return;
                }

                // Passes the selected OSRGuid with the flag true and uses the same Tag 107 as the
                // new-order button.
                frm_107_osrsiparis frm = new frm_107_osrsiparis(slsno, true);
                frm.Tag = 107;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in the list handler, with the form disabled
                // while the dialog is open.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens the import land-loading form maximized with Tag 149.
        /// </summary>
        private void btnithalatkarayukleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_149_karayukleme frm = new frm_149_karayukleme();
            frm.Tag = 149;
            frm.Text = "İthalat Kara Yükleme";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void btnsatinalmasarti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_177_stoksatinalmasarti frm = new frm_177_stoksatinalmasarti();
            frm.Tag = 177;
            frm.Text = "Satınalma Şartı";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the sea-loading list report with Tag 175.
        /// </summary>
        private void btndenizyuklemerapor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_175_IthalatDenizYuklemeListesi frm = new frm_175_IthalatDenizYuklemeListesi();
            frm.Tag = 175;
            frm.Text = "İthalat Deniz Yükleme Listesi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Opens the land-loading list report with Tag 174, using a different form class from the
        /// sea-loading report.
        /// </summary>
        private void btnkarayuklemerapor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_174_IthalatYuklemeListesi frm = new frm_174_IthalatYuklemeListesi();
            frm.Tag = 174;
            frm.Text = "İthalat Kara Yükleme Listesi";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
    }
}
