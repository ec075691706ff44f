/*
 * Prepares the frm446List form before data is shown: it creates the model objects and empty
 * backing lists, binds each list to one of five grids, and then decorates the generated columns
 * with button, lookup and date editors. Init has a fixed internal order. Columns are generated
 * from the bound element type first, and only afterwards are extra button columns added and
 * existing columns looked up by field name such as "Statu" or "StockCode". The two Aktif grids get
 * editable date, description and status editors plus five left-pinned button columns. The
 * Tamamlanan and Iptal grids get two button columns and mostly read-only cells. Many repository
 * items are shared by several grids, so one click handler serves every grid that uses that item.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Valtavo.Kartlar;
using BririLix.Sistem;
using ZallaNix;
using ZallaNix.Valtavo.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : RibbonForm
    {
        /// <summary>
        /// Expects the grid controls and grid views to exist already, because every step below
        /// dereferences them. Init builds new model objects and new backing lists, so anything
        /// bound to earlier instances loses its connection to the form state.
        /// </summary>
        public void Init()
        {

            _tl = new BririLix.Sistem.Tools();
            _params = new Params();
            _mdlosr = new REEL_OSR_MDL();
            // The three model objects take the same two arguments from Utilities.Oturum, so they
            // all receive the same session object.
            _mdl = new mdl446(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProje = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlOsrSiparis = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Each list starts empty; _dataOSRAll is created here but is not bound to any grid in
            // this method, unlike the five lists below it.
            _dataOSRAll = new List<mdl446.OSRSiparisListView>();
            _dataOSRYurtIciAktif = new List<mdl446.OSRSiparisListView>();
            _dataOSRYurtDisiAktif = new List<mdl446.OSRSiparisListView>();
            _dataOSRYurtIciTamamlanan = new List<mdl446.OSRSiparisListView>();
            _dataOSRYurtDisiTamamlanan = new List<mdl446.OSRSiparisListView>();
            _dataOSRIptal = new List<mdl446.OSRSiparisListView>();
            // These two maps go from the integer value of an OSRStatu member to its description
            // text and are filled by the loop further down, not at creation.
            _dataAktifOrderStatus = new Dictionary<int, string>();
            _dataTamamlananOrderStatus = new Dictionary<int, string>();
            // Clears the flag on every Init call, so a repeated Init starts from false whatever an
            // earlier run left in it.
            _isAppearanceExistYurticiAktif = false;

            // The BarManager is tied to this form, which the PopupMenu needs in order to host its
            // items. Only the menu is kept in a field; the manager is reachable through the menu.
            var barManager = new BarManager();
            barManager.Form = this;
            // This method builds the context menu but never shows it. It holds a single copy item.
            _popupMenu = new PopupMenu(barManager);
            // The copy item gets a stock 16x16 image from the DevExpress image cache and routes
            // its click to CopyItem_ItemClick.
            BarButtonItem copyItem = new BarButtonItem(barManager, "Kopyala");
            copyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            copyItem.ItemClick += CopyItem_ItemClick;
            _popupMenu.AddItem(copyItem);


            // The grid keeps a reference to this exact list instance. Rows must go into
            // _dataOSRYurtIciAktif itself, or DataSource must be reassigned; assigning a new list
            // to the field alone would leave the grid showing the old one. The same holds for the
            // four pairs below.
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;
            // PopulateColumns builds one column per public property of the element type even while
            // the list is empty. It must run before the button columns are added and before any
            // Columns["..."] lookup below. If a looked-up name has no matching property, the
            // indexer yields no column and the later property access fails.
            gridViewYurticiAktif.PopulateColumns();
            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;
            gridViewYurtdisiAktif.PopulateColumns();
            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;
            gridViewYurtIciTamamlanan.PopulateColumns();
            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;
            gridViewYurtDisiTamamlanan.PopulateColumns();
            gridControlIptal.DataSource = _dataOSRIptal;
            gridViewIptal.PopulateColumns();


            // Enum.GetValues yields every declared OSRStatu value. Dictionary.Add throws if two
            // members share one underlying integer, because the same key would then be added
            // twice.
            foreach (OSRStatu osrStatu in Enum.GetValues(typeof(OSRStatu)))
            {
                // The completed map receives every status including Kapandi. For an enum of three
                // members where Kapandi is one, this map ends with three entries.
                _dataTamamlananOrderStatus.Add((int)osrStatu, TeldaRia.Tools.GetEnumDescription(osrStatu));
                // Kapandi is skipped only for the active map, which in the three-member case ends
                // with two entries. The order of the two Add calls matters: moving the continue
                // above the first Add would drop Kapandi from both maps.
                if (osrStatu == OSRStatu.Kapandi)
                    continue;
                _dataAktifOrderStatus.Add((int)osrStatu, TeldaRia.Tools.GetEnumDescription(osrStatu));
            }


            #region Detay

            // The short string is only the header caption of the new column. The editor built next
            // does the actual work in each cell.
            string col_Detay = "SD";
            string iconName_Detay = "devav/actions/search_16x16.png";
            // A single repository item is shared by the detail column of all five grids, so a
            // click on its button in any grid arrives at BtnEdit_ButtonClick.
            var repBtnEdit_SipSatir = new RepositoryItemButtonEdit();
            repBtnEdit_SipSatir.ButtonClick += BtnEdit_ButtonClick;
            // With the text editor disabled, the cell only accepts button clicks and never typed
            // text.
            repBtnEdit_SipSatir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Buttons[0] is the default button that a new RepositoryItemButtonEdit contains. It is
            // switched to Glyph so the resource image is drawn instead of the standard ellipsis.
            repBtnEdit_SipSatir.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtnEdit_SipSatir.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_OrderDetail16x16;
            repBtnEdit_SipSatir.Buttons[0].ToolTip = "Sipariş Detay";

            // AddVisible creates the column with field name "btnEdit" and the caption above. It
            // appends the column after those made by PopulateColumns, so VisibleIndex on the next
            // line pulls it to the far left.
            GridColumn columnScekr_Yurtici = gridViewYurticiAktif.Columns.AddVisible("btnEdit", col_Detay);
            // Visible indices 0 to 4 order the button columns: detail, attachments, the two
            // request buttons, then shipping mark. The Tamamlanan and Iptal grids use only 0 and
            // 1.
            columnScekr_Yurtici.VisibleIndex = 0;
            columnScekr_Yurtici.ColumnEdit = repBtnEdit_SipSatir;
            // Width and MaxWidth of 25 together with FixedWidth keep the column as narrow as its
            // icon, so resizing and best-fit do not widen it.
            columnScekr_Yurtici.Width = 25;
            columnScekr_Yurtici.MaxWidth = 25;
            columnScekr_Yurtici.OptionsColumn.FixedWidth = true;
            // Pinning to the left keeps the button visible while the user scrolls horizontally
            // through the data columns.
            columnScekr_Yurtici.Fixed = FixedStyle.Left;
            // The remaining options hide the column from the customization form and block moving,
            // filtering, sorting and hiding, so users cannot remove or rearrange the button
            // column.
            columnScekr_Yurtici.OptionsColumn.ShowInCustomizationForm = false;
            columnScekr_Yurtici.OptionsColumn.AllowMove = false;
            columnScekr_Yurtici.OptionsFilter.AllowFilter = false;
            columnScekr_Yurtici.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnScekr_Yurtici.OptionsFilter.AllowAutoFilter = false;
            columnScekr_Yurtici.OptionsColumn.AllowShowHide = false;

            // The same configuration is repeated for the YurtdisiAktif grid, with the same shared
            // repository item.
            GridColumn columnScekr_Yurtdisi = gridViewYurtdisiAktif.Columns.AddVisible("btnEdit", col_Detay);
            columnScekr_Yurtdisi.VisibleIndex = 0;
            columnScekr_Yurtdisi.ColumnEdit = repBtnEdit_SipSatir;
            columnScekr_Yurtdisi.Width = 25;
            columnScekr_Yurtdisi.MaxWidth = 25;
            columnScekr_Yurtdisi.OptionsColumn.FixedWidth = true;
            columnScekr_Yurtdisi.Fixed = FixedStyle.Left;
            columnScekr_Yurtdisi.OptionsColumn.ShowInCustomizationForm = false;
            columnScekr_Yurtdisi.OptionsColumn.AllowMove = false;
            columnScekr_Yurtdisi.OptionsFilter.AllowFilter = false;
            columnScekr_Yurtdisi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnScekr_Yurtdisi.OptionsFilter.AllowAutoFilter = false;
            columnScekr_Yurtdisi.OptionsColumn.AllowShowHide = false;

            // The completed grids also get the detail button, so order details stay reachable
            // after an order leaves the active lists.
            GridColumn columnScekr_YurticiTamamlanan = gridViewYurtIciTamamlanan.Columns.AddVisible("btnEdit", col_Detay);
            columnScekr_YurticiTamamlanan.VisibleIndex = 0;
            columnScekr_YurticiTamamlanan.ColumnEdit = repBtnEdit_SipSatir;
            columnScekr_YurticiTamamlanan.Width = 25;
            columnScekr_YurticiTamamlanan.MaxWidth = 25;
            columnScekr_YurticiTamamlanan.OptionsColumn.FixedWidth = true;
            columnScekr_YurticiTamamlanan.Fixed = FixedStyle.Left;
            columnScekr_YurticiTamamlanan.OptionsColumn.ShowInCustomizationForm = false;
            columnScekr_YurticiTamamlanan.OptionsColumn.AllowMove = false;
            columnScekr_YurticiTamamlanan.OptionsFilter.AllowFilter = false;
            columnScekr_YurticiTamamlanan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnScekr_YurticiTamamlanan.OptionsFilter.AllowAutoFilter = false;
            columnScekr_YurticiTamamlanan.OptionsColumn.AllowShowHide = false;

            GridColumn columnScekr_YurtdisiTamamlanan = gridViewYurtDisiTamamlanan.Columns.AddVisible("btnEdit", col_Detay);
            columnScekr_YurtdisiTamamlanan.VisibleIndex = 0;
            columnScekr_YurtdisiTamamlanan.ColumnEdit = repBtnEdit_SipSatir;
            columnScekr_YurtdisiTamamlanan.Width = 25;
            columnScekr_YurtdisiTamamlanan.MaxWidth = 25;
            columnScekr_YurtdisiTamamlanan.OptionsColumn.FixedWidth = true;
            columnScekr_YurtdisiTamamlanan.Fixed = FixedStyle.Left;
            columnScekr_YurtdisiTamamlanan.OptionsColumn.ShowInCustomizationForm = false;
            columnScekr_YurtdisiTamamlanan.OptionsColumn.AllowMove = false;
            columnScekr_YurtdisiTamamlanan.OptionsFilter.AllowFilter = false;
            columnScekr_YurtdisiTamamlanan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnScekr_YurtdisiTamamlanan.OptionsFilter.AllowAutoFilter = false;
            columnScekr_YurtdisiTamamlanan.OptionsColumn.AllowShowHide = false;

            // The Iptal grid gets the same detail column at index 0, which completes the set of
            // five grids.
            GridColumn columnScekr_Iptal = gridViewIptal.Columns.AddVisible("btnEdit", col_Detay);
            columnScekr_Iptal.VisibleIndex = 0;
            columnScekr_Iptal.ColumnEdit = repBtnEdit_SipSatir;
            columnScekr_Iptal.Width = 25;
            columnScekr_Iptal.MaxWidth = 25;
            columnScekr_Iptal.OptionsColumn.FixedWidth = true;
            columnScekr_Iptal.Fixed = FixedStyle.Left;
            columnScekr_Iptal.OptionsColumn.ShowInCustomizationForm = false;
            columnScekr_Iptal.OptionsColumn.AllowMove = false;
            columnScekr_Iptal.OptionsFilter.AllowFilter = false;
            columnScekr_Iptal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnScekr_Iptal.OptionsFilter.AllowAutoFilter = false;
            columnScekr_Iptal.OptionsColumn.AllowShowHide = false;
            #endregion

            #region Ekler
            // The attachments column follows the same pattern as the detail column. It has its own
            // shared repository item and its own handler, BtnAttachment_ButtonClick.
            string col_Ekler = "DE";
            string iconName_Ekler = "office2013/mail/attachment_16x16.png";
            // Like the detail item, this single instance serves the attachment column of all five
            // grids.
            var repBtnEdit_Ekler = new RepositoryItemButtonEdit();
            repBtnEdit_Ekler.ButtonClick += BtnAttachment_ButtonClick;
            repBtnEdit_Ekler.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repBtnEdit_Ekler.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtnEdit_Ekler.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_Attachments16x16;
            repBtnEdit_Ekler.Buttons[0].ToolTip = "Dosya Ekleri";

            // Index 1 places the attachments button directly to the right of the detail button in
            // every grid.
            GridColumn columnEkler_Yurtici = gridViewYurticiAktif.Columns.AddVisible("btnAttachment", col_Ekler);
            columnEkler_Yurtici.VisibleIndex = 1;
            columnEkler_Yurtici.ColumnEdit = repBtnEdit_Ekler;
            // Unlike the detail columns, these columns set only MaxWidth, so the 25-pixel limit
            // and FixedWidth define their size with no explicit Width.
            columnEkler_Yurtici.MaxWidth = 25;
            columnEkler_Yurtici.OptionsColumn.FixedWidth = true;
            columnEkler_Yurtici.Fixed = FixedStyle.Left;
            columnEkler_Yurtici.OptionsColumn.ShowInCustomizationForm = false;
            columnEkler_Yurtici.OptionsColumn.AllowMove = false;
            columnEkler_Yurtici.OptionsFilter.AllowFilter = false;
            columnEkler_Yurtici.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnEkler_Yurtici.OptionsFilter.AllowAutoFilter = false;
            columnEkler_Yurtici.OptionsColumn.AllowShowHide = false;

            GridColumn columnEkler_Yurtdisi = gridViewYurtdisiAktif.Columns.AddVisible("btnAttachment", col_Ekler);
            columnEkler_Yurtdisi.VisibleIndex = 1;
            columnEkler_Yurtdisi.ColumnEdit = repBtnEdit_Ekler;
            columnEkler_Yurtdisi.MaxWidth = 25;
            columnEkler_Yurtdisi.OptionsColumn.FixedWidth = true;
            columnEkler_Yurtdisi.Fixed = FixedStyle.Left;
            columnEkler_Yurtdisi.OptionsColumn.ShowInCustomizationForm = false;
            columnEkler_Yurtdisi.OptionsColumn.AllowMove = false;
            columnEkler_Yurtdisi.OptionsFilter.AllowFilter = false;
            columnEkler_Yurtdisi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnEkler_Yurtdisi.OptionsFilter.AllowAutoFilter = false;
            columnEkler_Yurtdisi.OptionsColumn.AllowShowHide = false;

            GridColumn columnEkler_YurticiTamamlanan = gridViewYurtIciTamamlanan.Columns.AddVisible("btnAttachment", col_Ekler);
            columnEkler_YurticiTamamlanan.VisibleIndex = 1;
            columnEkler_YurticiTamamlanan.ColumnEdit = repBtnEdit_Ekler;
            columnEkler_YurticiTamamlanan.MaxWidth = 25;
            columnEkler_YurticiTamamlanan.OptionsColumn.FixedWidth = true;
            columnEkler_YurticiTamamlanan.Fixed = FixedStyle.Left;
            columnEkler_YurticiTamamlanan.OptionsColumn.ShowInCustomizationForm = false;
            columnEkler_YurticiTamamlanan.OptionsColumn.AllowMove = false;
            columnEkler_YurticiTamamlanan.OptionsFilter.AllowFilter = false;
            columnEkler_YurticiTamamlanan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnEkler_YurticiTamamlanan.OptionsFilter.AllowAutoFilter = false;
            columnEkler_YurticiTamamlanan.OptionsColumn.AllowShowHide = false;

            GridColumn columnEkler_YurtdisiTamamlanan = gridViewYurtDisiTamamlanan.Columns.AddVisible("btnAttachment", col_Ekler);
            columnEkler_YurtdisiTamamlanan.VisibleIndex = 1;
            columnEkler_YurtdisiTamamlanan.ColumnEdit = repBtnEdit_Ekler;
            columnEkler_YurtdisiTamamlanan.MaxWidth = 25;
            columnEkler_YurtdisiTamamlanan.OptionsColumn.FixedWidth = true;
            columnEkler_YurtdisiTamamlanan.Fixed = FixedStyle.Left;
            columnEkler_YurtdisiTamamlanan.OptionsColumn.ShowInCustomizationForm = false;
            columnEkler_YurtdisiTamamlanan.OptionsColumn.AllowMove = false;
            columnEkler_YurtdisiTamamlanan.OptionsFilter.AllowFilter = false;
            columnEkler_YurtdisiTamamlanan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnEkler_YurtdisiTamamlanan.OptionsFilter.AllowAutoFilter = false;
            columnEkler_YurtdisiTamamlanan.OptionsColumn.AllowShowHide = false;

            GridColumn columnEkler_Iptal = gridViewIptal.Columns.AddVisible("btnAttachment", col_Ekler);
            columnEkler_Iptal.VisibleIndex = 1;
            columnEkler_Iptal.ColumnEdit = repBtnEdit_Ekler;
            columnEkler_Iptal.MaxWidth = 25;
            columnEkler_Iptal.OptionsColumn.FixedWidth = true;
            columnEkler_Iptal.Fixed = FixedStyle.Left;
            columnEkler_Iptal.OptionsColumn.ShowInCustomizationForm = false;
            columnEkler_Iptal.OptionsColumn.AllowMove = false;
            columnEkler_Iptal.OptionsFilter.AllowFilter = false;
            columnEkler_Iptal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnEkler_Iptal.OptionsFilter.AllowAutoFilter = false;
            columnEkler_Iptal.OptionsColumn.AllowShowHide = false;
            #endregion

            #region Tasarım Talebi
            // This column and the next request column are added only to the two Aktif grids; the
            // Tamamlanan and Iptal grids never receive them.
            string col_TasarimTalebi = "TT";
            string iconName_TasarimTalebi = "office2013/mail/feeds_16x16.png";
            var repBtnEdit_TasarimTalebi = new RepositoryItemButtonEdit();
            repBtnEdit_TasarimTalebi.ButtonClick += BtnTasarimTalebi_ButtonClick;
            repBtnEdit_TasarimTalebi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repBtnEdit_TasarimTalebi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtnEdit_TasarimTalebi.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_DesingRequest16x16;
            // The glyph button is created disabled, and nothing in this method enables it. Because
            // the repository item is shared, a change to Buttons[0].Enabled affects the column in
            // both Aktif grids at once.
            repBtnEdit_TasarimTalebi.Buttons[0].Enabled = false;
            repBtnEdit_TasarimTalebi.Buttons[0].ToolTip = "Tasarım Talebi";

            // Index 2 puts this button third from the left, after detail and attachments.
            GridColumn columnTasarimTalebi_Yurtici = gridViewYurticiAktif.Columns.AddVisible("btnTasarimTalebi", col_TasarimTalebi);
            columnTasarimTalebi_Yurtici.VisibleIndex = 2;
            columnTasarimTalebi_Yurtici.ColumnEdit = repBtnEdit_TasarimTalebi;
            columnTasarimTalebi_Yurtici.MaxWidth = 25;
            columnTasarimTalebi_Yurtici.OptionsColumn.FixedWidth = true;
            columnTasarimTalebi_Yurtici.Fixed = FixedStyle.Left;
            columnTasarimTalebi_Yurtici.OptionsColumn.ShowInCustomizationForm = false;
            columnTasarimTalebi_Yurtici.OptionsColumn.AllowMove = false;
            columnTasarimTalebi_Yurtici.OptionsFilter.AllowFilter = false;
            columnTasarimTalebi_Yurtici.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnTasarimTalebi_Yurtici.OptionsFilter.AllowAutoFilter = false;
            columnTasarimTalebi_Yurtici.OptionsColumn.AllowShowHide = false;

            // The same column goes into the YurtdisiAktif grid, sharing the same disabled
            // repository item.
            GridColumn columnTasarimTalebi_Yurtdisi = gridViewYurtdisiAktif.Columns.AddVisible("btnTasarimTalebi", col_TasarimTalebi);
            columnTasarimTalebi_Yurtdisi.VisibleIndex = 2;
            columnTasarimTalebi_Yurtdisi.ColumnEdit = repBtnEdit_TasarimTalebi;
            columnTasarimTalebi_Yurtdisi.MaxWidth = 25;
            columnTasarimTalebi_Yurtdisi.OptionsColumn.FixedWidth = true;
            columnTasarimTalebi_Yurtdisi.Fixed = FixedStyle.Left;
            columnTasarimTalebi_Yurtdisi.OptionsColumn.ShowInCustomizationForm = false;
            columnTasarimTalebi_Yurtdisi.OptionsColumn.AllowMove = false;
            columnTasarimTalebi_Yurtdisi.OptionsFilter.AllowFilter = false;
            columnTasarimTalebi_Yurtdisi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnTasarimTalebi_Yurtdisi.OptionsFilter.AllowAutoFilter = false;
            columnTasarimTalebi_Yurtdisi.OptionsColumn.AllowShowHide = false;
            #endregion

            #region Test Talebi
            // The second request column is wired to BtnTestTalebi_ButtonClick. Its tooltip text
            // differs from the region name.
            string col_TestTalebi = "KT";
            string iconName_TestTalebi = "office2013/mail/announcement_16x16.png";
            var repBtnEdit_TestTalebi = new RepositoryItemButtonEdit();
            repBtnEdit_TestTalebi.ButtonClick += BtnTestTalebi_ButtonClick;
            repBtnEdit_TestTalebi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repBtnEdit_TestTalebi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtnEdit_TestTalebi.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_TestRequest16x16;
            // As with the previous request button, it starts disabled, and the single shared
            // instance controls both Aktif grids.
            repBtnEdit_TestTalebi.Buttons[0].Enabled = false;
            repBtnEdit_TestTalebi.Buttons[0].ToolTip = "Kalite Talebi";

            // Index 3 places this column after the first request column.
            GridColumn columnTestTalebi_Yurtici = gridViewYurticiAktif.Columns.AddVisible("btnTestTalebi", col_TestTalebi);
            columnTestTalebi_Yurtici.VisibleIndex = 3;
            columnTestTalebi_Yurtici.ColumnEdit = repBtnEdit_TestTalebi;
            columnTestTalebi_Yurtici.MaxWidth = 25;
            columnTestTalebi_Yurtici.OptionsColumn.FixedWidth = true;
            columnTestTalebi_Yurtici.Fixed = FixedStyle.Left;
            columnTestTalebi_Yurtici.OptionsColumn.ShowInCustomizationForm = false;
            columnTestTalebi_Yurtici.OptionsColumn.AllowMove = false;
            columnTestTalebi_Yurtici.OptionsFilter.AllowFilter = false;
            columnTestTalebi_Yurtici.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnTestTalebi_Yurtici.OptionsFilter.AllowAutoFilter = false;
            columnTestTalebi_Yurtici.OptionsColumn.AllowShowHide = false;

            GridColumn columnTestTalebi_Yurtdisi = gridViewYurtdisiAktif.Columns.AddVisible("btnTestTalebi", col_TestTalebi);
            columnTestTalebi_Yurtdisi.VisibleIndex = 3;
            columnTestTalebi_Yurtdisi.ColumnEdit = repBtnEdit_TestTalebi;
            columnTestTalebi_Yurtdisi.MaxWidth = 25;
            columnTestTalebi_Yurtdisi.OptionsColumn.FixedWidth = true;
            columnTestTalebi_Yurtdisi.Fixed = FixedStyle.Left;
            columnTestTalebi_Yurtdisi.OptionsColumn.ShowInCustomizationForm = false;
            columnTestTalebi_Yurtdisi.OptionsColumn.AllowMove = false;
            columnTestTalebi_Yurtdisi.OptionsFilter.AllowFilter = false;
            columnTestTalebi_Yurtdisi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnTestTalebi_Yurtdisi.OptionsFilter.AllowAutoFilter = false;
            columnTestTalebi_Yurtdisi.OptionsColumn.AllowShowHide = false;

            #endregion

            #region Shipping Mark
            // The shipping mark button is enabled from the start, unlike the two request buttons,
            // and appears only in the Aktif grids.
            string col_ShippingMark = "SM";
            string iconName_ShippingMark = "devav/actions/export_16x16.png";
            var repBtnEdit_ShippingMark = new RepositoryItemButtonEdit();
            repBtnEdit_ShippingMark.ButtonClick += BtnShippingMark_ButtonClick;
            repBtnEdit_ShippingMark.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repBtnEdit_ShippingMark.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repBtnEdit_ShippingMark.Buttons[0].ImageOptions.Image = Properties.Resources.HDF_ShippingMark16x16;
            repBtnEdit_ShippingMark.Buttons[0].ToolTip = "Shipping Mark";

            // Index 4 makes this the last fixed button column in the Aktif grids. Any new button
            // column needs the next free index to keep this order.
            GridColumn columnShippingMark_Yurtici = gridViewYurticiAktif.Columns.AddVisible("btnShippingMark", col_ShippingMark);
            columnShippingMark_Yurtici.VisibleIndex = 4;
            columnShippingMark_Yurtici.ColumnEdit = repBtnEdit_ShippingMark;
            columnShippingMark_Yurtici.MaxWidth = 25;
            columnShippingMark_Yurtici.OptionsColumn.FixedWidth = true;
            columnShippingMark_Yurtici.Fixed = FixedStyle.Left;
            columnShippingMark_Yurtici.OptionsColumn.ShowInCustomizationForm = false;
            columnShippingMark_Yurtici.OptionsColumn.AllowMove = false;
            columnShippingMark_Yurtici.OptionsFilter.AllowFilter = false;
            columnShippingMark_Yurtici.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnShippingMark_Yurtici.OptionsFilter.AllowAutoFilter = false;
            columnShippingMark_Yurtici.OptionsColumn.AllowShowHide = false;

            // The YurtdisiAktif grid gets the same column from the same shared repository item.
            GridColumn columnShippingMark_Yurtdisi = gridViewYurtdisiAktif.Columns.AddVisible("btnShippingMark", col_ShippingMark);
            columnShippingMark_Yurtdisi.VisibleIndex = 4;
            columnShippingMark_Yurtdisi.ColumnEdit = repBtnEdit_ShippingMark;
            columnShippingMark_Yurtdisi.MaxWidth = 25;
            columnShippingMark_Yurtdisi.OptionsColumn.FixedWidth = true;
            columnShippingMark_Yurtdisi.Fixed = FixedStyle.Left;
            columnShippingMark_Yurtdisi.OptionsColumn.ShowInCustomizationForm = false;
            columnShippingMark_Yurtdisi.OptionsColumn.AllowMove = false;
            columnShippingMark_Yurtdisi.OptionsFilter.AllowFilter = false;
            columnShippingMark_Yurtdisi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            columnShippingMark_Yurtdisi.OptionsFilter.AllowAutoFilter = false;
            columnShippingMark_Yurtdisi.OptionsColumn.AllowShowHide = false;
            #endregion

            // Each grid gets its own lookup editor instance rather than a shared one, so each can
            // carry a different EditValueChanged handler.
            var cmbYurtIciAktifStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurtIciAktifStatu.EditValueChanged += CmbYurtIciAktifStatu_EditValueChanged;
            // The lookup requires a generated column named "Statu" to exist; assigning ColumnEdit
            // here replaces the default editor that PopulateColumns chose.
            gridViewYurticiAktif.Columns["Statu"].ColumnEdit = cmbYurtIciAktifStatu;
            var cmbYurtDisiAktifStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurtDisiAktifStatu.EditValueChanged += CmbYurtDisiAktifStatu_EditValueChanged;
            gridViewYurtdisiAktif.Columns["Statu"].ColumnEdit = cmbYurtDisiAktifStatu;
            // The completed and cancelled grids receive the same kind of lookup editor as the
            // Aktif grids. It gets a handler, but the next line makes the column read-only.
            var cmbYurtIciTamamlananStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurtIciTamamlananStatu.EditValueChanged += CmbYurtIciTamamlananStatu_EditValueChanged;
            gridViewYurtIciTamamlanan.Columns["Statu"].ColumnEdit = cmbYurtIciTamamlananStatu;
            // With AllowEdit off, the lookup only displays the status and the user cannot open it
            // to change the value.
            gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;
            var cmbYurtDisiTamamlananSatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbYurtDisiTamamlananSatu.EditValueChanged += CmbYurtDisiTamamlananStatu_EditValueChanged;
            gridViewYurtDisiTamamlanan.Columns["Statu"].ColumnEdit = cmbYurtDisiTamamlananSatu;
            gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;
            // The Iptal grid follows the same rule: a status editor for display, with editing
            // switched off.
            var cmbIptalStatu = GetAktifRepositoryItemGridLookUpEdit();
            cmbIptalStatu.EditValueChanged += CmbIptalStatu_EditValueChanged;
            gridViewIptal.Columns["Statu"].ColumnEdit = cmbIptalStatu;
            gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = false;

            // One button editor serves the StockCode column of all five grids, so
            // RepositoryItemStockCode_ButtonClick handles clicks from any of them.
            var repBtn_StokGoster = GetRepositoryItemButtonStokGoster();
            repBtn_StokGoster.ButtonClick += RepositoryItemStockCode_ButtonClick;
            // These five assignments require a generated "StockCode" column in every grid's
            // element type.
            gridViewYurticiAktif.Columns["StockCode"].ColumnEdit = repBtn_StokGoster;
            gridViewYurtdisiAktif.Columns["StockCode"].ColumnEdit = repBtn_StokGoster;
            gridViewYurtIciTamamlanan.Columns["StockCode"].ColumnEdit = repBtn_StokGoster;
            gridViewYurtDisiTamamlanan.Columns["StockCode"].ColumnEdit = repBtn_StokGoster;
            gridViewIptal.Columns["StockCode"].ColumnEdit = repBtn_StokGoster;

            // The supplier price editor is also a single instance shared by all five grids, with
            // no per-grid difference in behaviour.
            var repBtn_TedarikciBirimFiyat = GetRepositoryItemButtonTedarikciBirimFiyat();
            repBtn_TedarikciBirimFiyat.ButtonClick += RepositoryItemTedarikciBirimFiyat_ButtonClick;
            gridViewYurticiAktif.Columns["TedarikciBirimFiyat"].ColumnEdit = repBtn_TedarikciBirimFiyat;
            gridViewYurtdisiAktif.Columns["TedarikciBirimFiyat"].ColumnEdit = repBtn_TedarikciBirimFiyat;
            gridViewYurtIciTamamlanan.Columns["TedarikciBirimFiyat"].ColumnEdit = repBtn_TedarikciBirimFiyat;
            gridViewYurtDisiTamamlanan.Columns["TedarikciBirimFiyat"].ColumnEdit = repBtn_TedarikciBirimFiyat;
            gridViewIptal.Columns["TedarikciBirimFiyat"].ColumnEdit = repBtn_TedarikciBirimFiyat;

            // The customer price column uses the same sharing pattern as the supplier price
            // column, with its own handler.
            var repBtn_MusteriBirimFiyat = GetRepositoryItemButtonMusteriBirimFiyat();
            repBtn_MusteriBirimFiyat.ButtonClick += RepositoryItemMusteriBirimFiyat_ButtonClick;
            gridViewYurticiAktif.Columns["MusteriBirimFiyat"].ColumnEdit = repBtn_MusteriBirimFiyat;
            gridViewYurtdisiAktif.Columns["MusteriBirimFiyat"].ColumnEdit = repBtn_MusteriBirimFiyat;
            gridViewYurtIciTamamlanan.Columns["MusteriBirimFiyat"].ColumnEdit = repBtn_MusteriBirimFiyat;
            gridViewYurtDisiTamamlanan.Columns["MusteriBirimFiyat"].ColumnEdit = repBtn_MusteriBirimFiyat;
            gridViewIptal.Columns["MusteriBirimFiyat"].ColumnEdit = repBtn_MusteriBirimFiyat;

            // The project code editor is shared across all five grids and sends its clicks to
            // RepositoryItemProjectCode_ButtonClick.
            var repBtn_ProjectCode = GetRepositoryItemButtonProjectCode();
            repBtn_ProjectCode.ButtonClick += RepositoryItemProjectCode_ButtonClick;
            gridViewYurticiAktif.Columns["ProjectCode"].ColumnEdit = repBtn_ProjectCode;
            gridViewYurtdisiAktif.Columns["ProjectCode"].ColumnEdit = repBtn_ProjectCode;
            gridViewYurtIciTamamlanan.Columns["ProjectCode"].ColumnEdit = repBtn_ProjectCode;
            gridViewYurtDisiTamamlanan.Columns["ProjectCode"].ColumnEdit = repBtn_ProjectCode;
            gridViewIptal.Columns["ProjectCode"].ColumnEdit = repBtn_ProjectCode;

            // Date columns differ from the shared editors above. Each Aktif grid gets its own date
            // editor with a handler named for that grid, while the other three grids get no custom
            // editor.
            var dt_YurtIciTedarikciTeslimTarih = GetRepositoryItemDateEdit();
            dt_YurtIciTedarikciTeslimTarih.ButtonClick += RepositoryItemYurtIciTedarikciTeslimTarihi_ButtonClick;
            gridViewYurticiAktif.Columns["TedarikciTeslimTarihi"].ColumnEdit = dt_YurtIciTedarikciTeslimTarih;
            // The display format applies when a cell is not being edited and shows a two-digit
            // day, a two-digit month and a four-digit year separated by dots.
            gridViewYurticiAktif.Columns["TedarikciTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurticiAktif.Columns["TedarikciTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            // This is a separate editor instance for the YurtdisiAktif grid, so its button clicks
            // go to the Yurtdisi handler rather than the Yurtici one.
            var dt_YurtDisiTedarikciTeslimTarih = GetRepositoryItemDateEdit();
            dt_YurtDisiTedarikciTeslimTarih.ButtonClick += RepositoryItemYurtDisiTedarikciTeslimTarihi_ButtonClick;
            gridViewYurtdisiAktif.Columns["TedarikciTeslimTarihi"].ColumnEdit = dt_YurtDisiTedarikciTeslimTarih;
            gridViewYurtdisiAktif.Columns["TedarikciTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurtdisiAktif.Columns["TedarikciTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            // In the completed and cancelled grids this date stays read-only with its generated
            // editor and default display format.
            gridViewYurtIciTamamlanan.Columns["TedarikciTeslimTarihi"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["TedarikciTeslimTarihi"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["TedarikciTeslimTarihi"].OptionsColumn.AllowEdit = false;

            // The customer delivery date follows the same per-grid editor, dotted date format and
            // read-only split as the supplier delivery date.
            var dt_YurtIciMusteriTeslimTarih = GetRepositoryItemDateEdit();
            dt_YurtIciMusteriTeslimTarih.ButtonClick += RepositoryItemYurtIciMusteriTeslimTarihi_ButtonClick;
            gridViewYurticiAktif.Columns["MusteriTeslimTarihi"].ColumnEdit = dt_YurtIciMusteriTeslimTarih;
            gridViewYurticiAktif.Columns["MusteriTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurticiAktif.Columns["MusteriTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            var dt_YurtDisiMusteriTeslimTarih = GetRepositoryItemDateEdit();
            dt_YurtDisiMusteriTeslimTarih.ButtonClick += RepositoryItemYurtDisiMusteriTeslimTarihi_ButtonClick;
            gridViewYurtdisiAktif.Columns["MusteriTeslimTarihi"].ColumnEdit = dt_YurtDisiMusteriTeslimTarih;
            gridViewYurtdisiAktif.Columns["MusteriTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurtdisiAktif.Columns["MusteriTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewYurtIciTamamlanan.Columns["MusteriTeslimTarihi"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["MusteriTeslimTarihi"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["MusteriTeslimTarihi"].OptionsColumn.AllowEdit = false;

            // The same pattern applies to MusteriAfisTarihi. Each Aktif grid gets its own editor
            // and handler, and the other grids keep it read-only.
            var dt_YurtIciMusteriAfisTarihi = GetRepositoryItemDateEdit();
            dt_YurtIciMusteriAfisTarihi.ButtonClick += RepositoryItemYurtIciAfisTarihi_ButtonClick;
            gridViewYurticiAktif.Columns["MusteriAfisTarihi"].ColumnEdit = dt_YurtIciMusteriAfisTarihi;
            gridViewYurticiAktif.Columns["MusteriAfisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurticiAktif.Columns["MusteriAfisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            var dt_YurtDisiMusteriAfisTarihi = GetRepositoryItemDateEdit();
            dt_YurtDisiMusteriAfisTarihi.ButtonClick += RepositoryItemYurtDisiAfisTarihi_ButtonClick;
            gridViewYurtdisiAktif.Columns["MusteriAfisTarihi"].ColumnEdit = dt_YurtDisiMusteriAfisTarihi;
            gridViewYurtdisiAktif.Columns["MusteriAfisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurtdisiAktif.Columns["MusteriAfisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewYurtIciTamamlanan.Columns["MusteriAfisTarihi"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["MusteriAfisTarihi"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["MusteriAfisTarihi"].OptionsColumn.AllowEdit = false;

            // The storage start date is set up in the same two-editor, three-read-only
            // arrangement.
            var dt_YurtIciDepolamaBaslangic = GetRepositoryItemDateEdit();
            dt_YurtIciDepolamaBaslangic.ButtonClick += RepositoryItemYurtIciDepolamaBaslangic_ButtonClick;
            gridViewYurticiAktif.Columns["DepolamaBaslangicTarihi"].ColumnEdit = dt_YurtIciDepolamaBaslangic;
            gridViewYurticiAktif.Columns["DepolamaBaslangicTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurticiAktif.Columns["DepolamaBaslangicTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            var dt_YurtDisiDepolamaBaslangic = GetRepositoryItemDateEdit();
            dt_YurtDisiDepolamaBaslangic.ButtonClick += RepositoryItemYurtDisiDepolamaBaslangic_ButtonClick;
            gridViewYurtdisiAktif.Columns["DepolamaBaslangicTarihi"].ColumnEdit = dt_YurtDisiDepolamaBaslangic;
            gridViewYurtdisiAktif.Columns["DepolamaBaslangicTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurtdisiAktif.Columns["DepolamaBaslangicTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewYurtIciTamamlanan.Columns["DepolamaBaslangicTarihi"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["DepolamaBaslangicTarihi"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["DepolamaBaslangicTarihi"].OptionsColumn.AllowEdit = false;

            // The storage end date mirrors the start date: separate editors for the two Aktif
            // grids and read-only columns elsewhere.
            var dt_YurtIciDepolamaBitis = GetRepositoryItemDateEdit();
            dt_YurtIciDepolamaBitis.ButtonClick += RepositoryItemYurtIciDepolamaBitis_ButtonClick;
            gridViewYurticiAktif.Columns["DepolamaBitisTarihi"].ColumnEdit = dt_YurtIciDepolamaBitis;
            gridViewYurticiAktif.Columns["DepolamaBitisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurticiAktif.Columns["DepolamaBitisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            var dt_YurtDisiDepolamaBitis = GetRepositoryItemDateEdit();
            dt_YurtDisiDepolamaBitis.ButtonClick += RepositoryItemYurtDisiDepolamaBitis_ButtonClick;
            gridViewYurtdisiAktif.Columns["DepolamaBitisTarihi"].ColumnEdit = dt_YurtDisiDepolamaBitis;
            gridViewYurtdisiAktif.Columns["DepolamaBitisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewYurtdisiAktif.Columns["DepolamaBitisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridViewYurtIciTamamlanan.Columns["DepolamaBitisTarihi"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["DepolamaBitisTarihi"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["DepolamaBitisTarihi"].OptionsColumn.AllowEdit = false;

            // Aciklama1 gets a button editor in each Aktif grid, each instance with its own
            // handler, like the date columns.
            var repBtn_YurtIciAciklama = GetRepositoryItemButtonEdit();
            repBtn_YurtIciAciklama.ButtonClick += RepositoryItemYurtIciAciklama_ButtonClick;
            gridViewYurticiAktif.Columns["Aciklama1"].ColumnEdit = repBtn_YurtIciAciklama;
            var repBtn_YurtDisiAciklama = GetRepositoryItemButtonEdit();
            repBtn_YurtDisiAciklama.ButtonClick += RepositoryItemYurtDisiAciklama_ButtonClick;
            gridViewYurtdisiAktif.Columns["Aciklama1"].ColumnEdit = repBtn_YurtDisiAciklama;
            // In the completed and cancelled grids Aciklama1 is read-only and keeps its generated
            // editor.
            gridViewYurtIciTamamlanan.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;
            gridViewYurtDisiTamamlanan.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;
            gridViewIptal.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;



            // Only the two Aktif grids are best-fitted here. Their lists are still empty at this
            // point, so widths follow the column headers rather than any row content.
            gridViewYurticiAktif.BestFitColumns();
            gridViewYurtdisiAktif.BestFitColumns();
        }
    }
}
