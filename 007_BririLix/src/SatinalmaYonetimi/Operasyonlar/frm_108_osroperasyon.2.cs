/*
 * Binds five OSRSiparisListView lists (YurtIci and YurtDisi Aktif, YurtIci and YurtDisi
 * Tamamlanan, Iptal) to five grids, turns the OSRStatu and OSRKaliteStatu enums into
 * number-to-description dictionaries, and builds a right-click menu with copy and three report
 * items. Each grid's generated columns then get in-cell editors whose ButtonClick or
 * EditValueChanged events send the user's action to a handler tied to one grid and one column. The
 * two Aktif grids get editors on dates, notes, lot, storage, stock, ETD, representative, rate and
 * price columns. The Tamamlanan and Iptal grids instead lock Statu and most of those columns.
 * Looking a column up by field name only works after PopulateColumns has run, and the edit,
 * attachment and KaliteKontrolStatu editors are single instances shared across the grids.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tools = BririLix.Sistem.Tools;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frm_108_osroperasyon()
        {
            // Must run first: the grid controls and views used below are created by the designer
            // code, so touching them before this call would dereference null fields.
            InitializeComponent();

            // Helper shared by the form's other members; nothing else in this constructor uses it.
            _tl = new Tools();

            // Both models take Utilities.Oturum.o and its session, so a session has to be open
            // before the form is created; if Oturum.o is null, reading .session throws here and
            // the form never opens.
            _mdl = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Built without session arguments, unlike the two models above.
            _mdlosr = new REEL_OSR_MDL();

            // Each list starts empty and is bound by reference to its own grid further down; the
            // grid shows whatever this same list instance holds.
            _dataOSRYurtIciAktif = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.OSRSiparisListView>();
            _dataOSRYurtDisiAktif = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.OSRSiparisListView>();
            _dataOSRYurtIciTamamlanan = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.OSRSiparisListView>();
            _dataOSRYurtDisiTamamlanan = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.OSRSiparisListView>();
            _dataOSRIptal = new List<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.OSRSiparisListView>();


            // Maps an OSRStatu integer value to its enum description; the Aktif map leaves out
            // DepodayaGitti, while the Tamamlanan map holds every value.
            _dataAktifOrderStatus = new Dictionary<int, string>();
            _dataTamamlananOrderStatus = new Dictionary<int, string>();

            // Same integer-to-description map, built from OSRKaliteStatu.
            _dataKaliteKontrolStatus = new Dictionary<int, string>();

            // The BarManager gets this form as its owner; the PopupMenu and the four
            // BarButtonItems below are created on that manager.
            barManager = new BarManager();
            barManager.Form = this;
            popupMenu = new PopupMenu(barManager);
            // Items appear in the menu in the order AddItem is called: Kopyala, then the three
            // report entries.
            copyItem = new BarButtonItem(barManager, "Kopyala");
            copyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            copyItem.ItemClick += CopyItem_ItemClick;
            popupMenu.AddItem(copyItem);

            // The three report entries share one stock report icon, so only their captions tell
            // them apart.
            btnStokHareketFoyu = new BarButtonItem(barManager, "Stok Hareket Föyü");
            btnStokHareketFoyu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/reports/report_16x16.png");
            btnStokHareketFoyu.ItemClick += BtnStokHareketFoyu_ItemClick;
            popupMenu.AddItem(btnStokHareketFoyu);

            btnOsrHareketDetayi = new BarButtonItem(barManager, "OSR Hareket Detayı");
            btnOsrHareketDetayi.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/reports/report_16x16.png");
            btnOsrHareketDetayi.ItemClick += BtnOsrHareketDetayi_ItemClick;
            popupMenu.AddItem(btnOsrHareketDetayi);

            btnSiparisFoyu = new BarButtonItem(barManager, "Sipariş Föyü");
            btnSiparisFoyu.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/reports/report_16x16.png");
            btnSiparisFoyu.ItemClick += BtnSiparisFoyu_ItemClick;
            popupMenu.AddItem(btnSiparisFoyu);

            // Cleared before the grids are bound.
            _isAppearanceExist = false;

            // Data sources are set before PopulateColumns so the views can build their columns
            // from the OSRSiparisListView properties, even though every list is still empty.
            gridControlYurticiAktif.DataSource = _dataOSRYurtIciAktif;
            // Without this call the Columns["..."] lookups below would find no generated columns
            // and return null, and setting ColumnEdit on null would throw.
            gridViewYurticiAktif.PopulateColumns();

            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;
            gridViewYurtdisiAktif.PopulateColumns();

            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;
            gridViewYurtIciTamamlanan.PopulateColumns();

            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;
            gridViewYurtDisiTamamlanan.PopulateColumns();

            gridControlIptal.DataSource = _dataOSRIptal;
            gridViewIptal.PopulateColumns();


            // Enum.GetValues yields each defined OSRStatu member; if two members shared one
            // integer value, Dictionary.Add would throw ArgumentException on the second.
            foreach (OSRStatu en in Enum.GetValues(typeof(OSRStatu)))
            {
                // Every status, DepodayaGitti included, goes into the Tamamlanan map.
                _dataTamamlananOrderStatus.Add((int)en, TeldaRia.Tools.GetEnumDescription((Enum)en));

                // DepodayaGitti takes the empty branch and is never added to the Aktif map; every
                // other status is added to it.
                if (en == OSRStatu.DepodayaGitti)
                {

                }
                else
                    _dataAktifOrderStatus.Add((int)en, TeldaRia.Tools.GetEnumDescription((Enum)en));
            }

            // Unlike OSRStatu, no quality status is filtered out; all of them land in one map.
            foreach (OSRKaliteStatu en in Enum.GetValues(typeof(OSRKaliteStatu)))
            {
                _dataKaliteKontrolStatus.Add((int)en, TeldaRia.Tools.GetEnumDescription((Enum)en));
            }


            // One attachment editor instance is placed on all five grids, so
            // BtnAttachment_ButtonClick fires for clicks in any of them.
            RepositoryItemButtonEdit repositoryItemButtonAttachment = new RepositoryItemButtonEdit();
            repositoryItemButtonAttachment.ButtonClick += BtnAttachment_ButtonClick;
            // With the text editor disabled, the cell can't be typed into; clicking its button is
            // the only action it offers.
            repositoryItemButtonAttachment.TextEditStyle = TextEditStyles.DisableTextEditor;
            // A new RepositoryItemButtonEdit comes with one default button, so index 0 exists;
            // Glyph kind lets the custom image replace the default ellipsis.
            repositoryItemButtonAttachment.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryItemButtonAttachment.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/attachment_16x16.png");

            // The edit editor is also a single instance reused on all five grids, each time in a
            // "btnEdit" column.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.ButtonClick += BtnEdit_ButtonClick;
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryItemButtonEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/search_16x16.png");

            // "btnEdit" is not an OSRSiparisListView property; the column only hosts the button
            // and shows no bound value.
            GridColumn gridColumnEdit1 = this.gridViewYurticiAktif.Columns.AddVisible("btnEdit", "Düzenle");
            // Visible indexes 1 and 2 put Düzenle and Dosya Ekleri right after the first visible
            // column; the same two indexes are reused on the other four grids.
            gridColumnEdit1.VisibleIndex = 1;
            gridColumnEdit1.ColumnEdit = repositoryItemButtonEdit;
            // A width of 15 keeps the two button columns narrow next to the data columns.
            gridColumnEdit1.Width = 15;

            GridColumn gridColumnEdit2 = this.gridViewYurticiAktif.Columns.AddVisible("btnattachment", "Dosya Ekleri");
            gridColumnEdit2.VisibleIndex = 2;
            gridColumnEdit2.ColumnEdit = repositoryItemButtonAttachment;
            gridColumnEdit2.Width = 15;

            // cmbItem1 is created once and assigned to KaliteKontrolStatu in all five grids, and
            // no change handler is attached to it in this constructor.
            var cmbItem1 = GetKaliteRepositoryItemGridLookUpEdit();
            // The Statu editor is a separate instance per grid, so each EditValueChanged handler
            // is bound to exactly one grid, unlike the shared quality editor.
            var cmbItem2 = GetAktifRepositoryItemGridLookUpEdit();
            cmbItem2.EditValueChanged += CmbYurtIciAktifStatu_EditValueChanged;
            this.gridViewYurticiAktif.Columns["Statu"].ColumnEdit = cmbItem2;
            this.gridViewYurticiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = cmbItem1;

            // Each date column gets its own date editor so its ButtonClick handler knows the grid
            // and the column without further checks.
            var cmbAfisTarihi = GetRepositoryItemDateEdit();
            cmbAfisTarihi.ButtonClick += RepositoryItemYurtIciAfisTarihi_ButtonClick;
            this.gridViewYurticiAktif.Columns["AfisTarihi"].ColumnEdit = cmbAfisTarihi;
            this.gridViewYurticiAktif.Columns["AfisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The display format only affects how the value is drawn: two-digit day and month and
            // a four-digit year, separated by dots.
            this.gridViewYurticiAktif.Columns["AfisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";

            var cmbAliciTeslimTarihi = GetRepositoryItemDateEdit();
            cmbAliciTeslimTarihi.ButtonClick += RepositoryItemYurtIciAliciTeslimTarihi_ButtonClick;
            this.gridViewYurticiAktif.Columns["AliciTeslimTarihi"].ColumnEdit = cmbAliciTeslimTarihi;
            this.gridViewYurticiAktif.Columns["AliciTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridViewYurticiAktif.Columns["AliciTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";

            // The two Aciklama columns use separate button editors with separate handlers, one per
            // column.
            var repositoryItemButtonEditYurtIciAciklamaData = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciAciklamaData.ButtonClick += RepositoryItemYurtIciAciklama_ButtonClick;
            this.gridViewYurticiAktif.Columns["Aciklama1"].ColumnEdit = repositoryItemButtonEditYurtIciAciklamaData;

            var repositoryItemButtonEditYurtIciAciklamaData2 = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciAciklamaData2.ButtonClick += RepositoryItemYurtIciAciklama2_ButtonClick;
            this.gridViewYurticiAktif.Columns["Aciklama2"].ColumnEdit = repositoryItemButtonEditYurtIciAciklamaData2;


            // SKT, DepolamaBaslangic and DepolamaBitis get date editors but, unlike AfisTarihi and
            // AliciTeslimTarihi, no dd.MM.yyyy display format is set for them here.
            var cmbYurtIciSKT = GetRepositoryItemDateEdit();
            cmbYurtIciSKT.ButtonClick += RepositoryItemYurtIciSKT_ButtonClick;
            this.gridViewYurticiAktif.Columns["SKT"].ColumnEdit = cmbYurtIciSKT;

            var repositoryItemButtonEditYurtIciPartiLotNo = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciPartiLotNo.ButtonClick += RepositoryItemYurtIciPartiLotNo_ButtonClick;
            this.gridViewYurticiAktif.Columns["PartiLotNo"].ColumnEdit = repositoryItemButtonEditYurtIciPartiLotNo;

            var repositoryItemButtonEditYurtIciDepolamaBaslangic = GetRepositoryItemDateEdit();
            repositoryItemButtonEditYurtIciDepolamaBaslangic.ButtonClick += RepositoryItemYurtIciDepolamaBaslangic_ButtonClick;
            this.gridViewYurticiAktif.Columns["DepolamaBaslangic"].ColumnEdit = repositoryItemButtonEditYurtIciDepolamaBaslangic;

            var repositoryItemButtonEditYurtIciDepolamaBitis = GetRepositoryItemDateEdit();
            repositoryItemButtonEditYurtIciDepolamaBitis.ButtonClick += RepositoryItemYurtIciDepolamaBitis_ButtonClick;
            this.gridViewYurticiAktif.Columns["DepolamaBitis"].ColumnEdit = repositoryItemButtonEditYurtIciDepolamaBitis;

            // StokKodu uses the stock-display button editor, so a click in the stock code cell
            // goes to a per-grid handler rather than to text editing.
            var repositoryItemButtonEditYurtIciStokGoster = GetRepositoryItemButtonStokGoster();
            repositoryItemButtonEditYurtIciStokGoster.ButtonClick += RepositoryItemYurtIciStokGoster_ButtonClick;
            this.gridViewYurticiAktif.Columns["StokKodu"].ColumnEdit = repositoryItemButtonEditYurtIciStokGoster;

            // ETDBilgisi, MusteriTemsilcisi, Kur and TLSatisBirimFiyat each follow the same
            // pattern: a fresh button editor, a handler named after the grid and column, then
            // assignment by field name.
            var repositoryItemButtonEditYurtIciETDBilgisi = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciETDBilgisi.ButtonClick += RepositoryItemYurtIciETDBilgisi_ButtonClick;
            this.gridViewYurticiAktif.Columns["ETDBilgisi"].ColumnEdit = repositoryItemButtonEditYurtIciETDBilgisi;

            var repositoryItemButtonEditYurtIciMusteriTemsilcisi = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciMusteriTemsilcisi.ButtonClick += RepositoryItemYurtIciMusteriTemsilcisi_ButtonClick;
            this.gridViewYurticiAktif.Columns["MusteriTemsilcisi"].ColumnEdit = repositoryItemButtonEditYurtIciMusteriTemsilcisi;

            var repositoryItemButtonEditYurtIciKur = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciKur.ButtonClick += RepositoryItemYurtIciKur_ButtonClick;
            this.gridViewYurticiAktif.Columns["Kur"].ColumnEdit = repositoryItemButtonEditYurtIciKur;

            var repositoryItemButtonEditYurtIciTLSatisBirimFiyati = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtIciTLSatisBirimFiyati.ButtonClick += RepositoryItemYurtIciTLSatisBirimFiyati_ButtonClick;
            this.gridViewYurticiAktif.Columns["TLSatisBirimFiyat"].ColumnEdit = repositoryItemButtonEditYurtIciTLSatisBirimFiyati;

            // RowNumber can't be sorted or filtered, through the column header or the auto-filter
            // row; the same three settings are repeated on each of the five grids.
            this.gridViewYurticiAktif.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewYurticiAktif.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            this.gridViewYurticiAktif.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;


            // The YurtDisi Aktif grid repeats the YurtIci Aktif setup column for column, but every
            // editor except the shared edit, attachment and quality ones is a new instance with a
            // YurtDisi handler.
            var cmbItem3 = GetAktifRepositoryItemGridLookUpEdit();
            cmbItem3.EditValueChanged += CmbYurtDisiAktifStatu_EditValueChanged;

            this.gridViewYurtdisiAktif.Columns["Statu"].ColumnEdit = cmbItem3;
            // The same cmbItem1 instance is reused here, as on the other three grids below.
            this.gridViewYurtdisiAktif.Columns["KaliteKontrolStatu"].ColumnEdit = cmbItem1;


            GridColumn gridColumnEdit3 = this.gridViewYurtdisiAktif.Columns.AddVisible("btnEdit", "Düzenle");
            gridColumnEdit3.VisibleIndex = 1;
            gridColumnEdit3.ColumnEdit = repositoryItemButtonEdit;
            gridColumnEdit3.Width = 15;

            GridColumn gridColumnEdit4 = this.gridViewYurtdisiAktif.Columns.AddVisible("btnattachment", "Dosya Ekleri");
            gridColumnEdit4.VisibleIndex = 2;
            gridColumnEdit4.ColumnEdit = repositoryItemButtonAttachment;
            gridColumnEdit4.Width = 15;


            // Despite its name, this variable holds a date editor from GetRepositoryItemDateEdit,
            // used for the YurtDisi AfisTarihi column.
            var repositoryItemButtonEdit1 = GetRepositoryItemDateEdit();
            repositoryItemButtonEdit1.ButtonClick += RepositoryItemYurtDisiAfisTarihi_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["AfisTarihi"].ColumnEdit = repositoryItemButtonEdit1;
            this.gridViewYurtdisiAktif.Columns["AfisTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridViewYurtdisiAktif.Columns["AfisTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";

            var cmbYurtDisiAliciTeslimTarihi = GetRepositoryItemDateEdit();
            cmbYurtDisiAliciTeslimTarihi.ButtonClick += RepositoryItemYurtDisiAliciTeslimTarihi_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["AliciTeslimTarihi"].ColumnEdit = cmbYurtDisiAliciTeslimTarihi;
            this.gridViewYurtdisiAktif.Columns["AliciTeslimTarihi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridViewYurtdisiAktif.Columns["AliciTeslimTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy";

            var repositoryItemButtonEditYurtDisiAciklama = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiAciklama.ButtonClick += RepositoryItemYurtDisiAciklama_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["Aciklama1"].ColumnEdit = repositoryItemButtonEditYurtDisiAciklama;

            var repositoryItemButtonEditYurtDisiAciklama2 = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiAciklama2.ButtonClick += RepositoryItemYurtDisiAciklama2_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["Aciklama2"].ColumnEdit = repositoryItemButtonEditYurtDisiAciklama2;

            var cmbYurtDisiSKT = GetRepositoryItemDateEdit();
            cmbYurtDisiSKT.ButtonClick += RepositoryItemYurtDisiSKT_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["SKT"].ColumnEdit = cmbYurtDisiSKT;


            var repositoryItemButtonEditYurtDisiPartiLotNo = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiPartiLotNo.ButtonClick += RepositoryItemYurtDisiPartiLotNo_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["PartiLotNo"].ColumnEdit = repositoryItemButtonEditYurtDisiPartiLotNo;


            var repositoryItemButtonEditYurtDisiDepolamaBaslangic = GetRepositoryItemDateEdit();
            repositoryItemButtonEditYurtDisiDepolamaBaslangic.ButtonClick += RepositoryItemYurtDisiDepolamaBaslangic_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["DepolamaBaslangic"].ColumnEdit = repositoryItemButtonEditYurtDisiDepolamaBaslangic;

            var repositoryItemButtonEditYurtDisiDepolamaBitis = GetRepositoryItemDateEdit();
            repositoryItemButtonEditYurtDisiDepolamaBitis.ButtonClick += RepositoryItemYurtDisiDepolamaBitis_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["DepolamaBitis"].ColumnEdit = repositoryItemButtonEditYurtDisiDepolamaBitis;

            var repositoryItemButtonEditYurtDisiStokGoster = GetRepositoryItemButtonStokGoster();
            repositoryItemButtonEditYurtDisiStokGoster.ButtonClick += RepositoryItemYurtDisiStokGoster_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["StokKodu"].ColumnEdit = repositoryItemButtonEditYurtDisiStokGoster;

            var repositoryItemButtonEditYurtDisiETDBilgisi = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiETDBilgisi.ButtonClick += RepositoryItemYurtDisiETDBilgisi_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["ETDBilgisi"].ColumnEdit = repositoryItemButtonEditYurtDisiETDBilgisi;

            var repositoryItemButtonEditYurtDisiMusteriTemsilcisi = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiMusteriTemsilcisi.ButtonClick += RepositoryItemYurtDisiMusteriTemsilcisi_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["MusteriTemsilcisi"].ColumnEdit = repositoryItemButtonEditYurtDisiMusteriTemsilcisi;

            var repositoryItemButtonEditYurtDisiKur = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiKur.ButtonClick += RepositoryItemYurtDisiKur_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["Kur"].ColumnEdit = repositoryItemButtonEditYurtDisiKur;

            var repositoryItemButtonEditYurtDisiTLSatisBirimFiyati = GetRepositoryItemButtonEdit();
            repositoryItemButtonEditYurtDisiTLSatisBirimFiyati.ButtonClick += RepositoryItemYurtDisiTLSatisBirimFiyati_ButtonClick;
            this.gridViewYurtdisiAktif.Columns["TLSatisBirimFiyat"].ColumnEdit = repositoryItemButtonEditYurtDisiTLSatisBirimFiyati;

            // Same RowNumber restriction as on the YurtIci Aktif grid.
            this.gridViewYurtdisiAktif.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewYurtdisiAktif.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            this.gridViewYurtdisiAktif.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;


            // The Tamamlanan grids use the lookup built from the Tamamlanan status map, which also
            // holds DepodayaGitti, so that status has an entry in these grids.
            var cmbItem4 = GetTamamlananRepositoryItemGridLookUpEdit();
            cmbItem4.EditValueChanged += CmbYurtIciTamamlananStatu_EditValueChanged;

            this.gridViewYurtIciTamamlanan.Columns["Statu"].ColumnEdit = cmbItem4;
            this.gridViewYurtIciTamamlanan.Columns["KaliteKontrolStatu"].ColumnEdit = cmbItem1;

            // Statu is locked even though a change handler was attached above; the editor stays on
            // the column while user editing is switched off.
            this.gridViewYurtIciTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;

            this.gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            this.gridViewYurtIciTamamlanan.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;

            // These eight columns are read-only in this grid; SKT, PartiLotNo and the two Depolama
            // columns are not in this list and get no custom editor in it.
            this.gridViewYurtIciTamamlanan.Columns["AliciTeslimTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["AfisTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["Aciklama2"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["ETDBilgisi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["MusteriTemsilcisi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["Kur"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtIciTamamlanan.Columns["TLSatisBirimFiyat"].OptionsColumn.AllowEdit = false;

            // The edit and attachment buttons are still added to this grid, using the same shared
            // instances as the Aktif grids.
            GridColumn gridColumnEdit5 = this.gridViewYurtIciTamamlanan.Columns.AddVisible("btnEdit", "Düzenle");
            gridColumnEdit5.VisibleIndex = 1;
            gridColumnEdit5.ColumnEdit = repositoryItemButtonEdit;
            gridColumnEdit5.Width = 15;

            GridColumn gridColumnEdit6 = this.gridViewYurtIciTamamlanan.Columns.AddVisible("btnattachment", "Dosya Ekleri");
            gridColumnEdit6.VisibleIndex = 2;
            gridColumnEdit6.ColumnEdit = repositoryItemButtonAttachment;
            gridColumnEdit6.Width = 15;


            // StokKodu keeps its own stock button here, with a handler specific to the YurtIci
            // Tamamlanan grid.
            var repositoryItemButtonEditYurtIciTamamlananStokGoster = GetRepositoryItemButtonStokGoster();
            repositoryItemButtonEditYurtIciTamamlananStokGoster.ButtonClick += RepositoryItemYurtIciTamamlananStokGoster_ButtonClick;
            this.gridViewYurtIciTamamlanan.Columns["StokKodu"].ColumnEdit = repositoryItemButtonEditYurtIciTamamlananStokGoster;


            // The YurtDisi Tamamlanan grid mirrors the YurtIci Tamamlanan setup: its own locked
            // status lookup, the shared quality editor, and the same read-only columns.
            var cmbItem5 = GetTamamlananRepositoryItemGridLookUpEdit();
            cmbItem5.EditValueChanged += CmbYurtDisiTamamlananStatu_EditValueChanged;
            this.gridViewYurtDisiTamamlanan.Columns["Statu"].ColumnEdit = cmbItem5;
            this.gridViewYurtDisiTamamlanan.Columns["KaliteKontrolStatu"].ColumnEdit = cmbItem1;

            // As in the other Tamamlanan grid, the Statu column can't be edited, although cmbItem5
            // carries a change handler.
            this.gridViewYurtDisiTamamlanan.Columns["Statu"].OptionsColumn.AllowEdit = false;

            this.gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            this.gridViewYurtDisiTamamlanan.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;

            this.gridViewYurtDisiTamamlanan.Columns["AliciTeslimTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["AfisTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["Aciklama2"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["ETDBilgisi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["MusteriTemsilcisi"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["Kur"].OptionsColumn.AllowEdit = false;
            this.gridViewYurtDisiTamamlanan.Columns["TLSatisBirimFiyat"].OptionsColumn.AllowEdit = false;


            GridColumn gridColumnEdit7 = this.gridViewYurtDisiTamamlanan.Columns.AddVisible("btnEdit", "Düzenle");
            gridColumnEdit7.VisibleIndex = 1;
            gridColumnEdit7.ColumnEdit = repositoryItemButtonEdit;
            gridColumnEdit7.Width = 15;

            GridColumn gridColumnEdit8 = this.gridViewYurtDisiTamamlanan.Columns.AddVisible("btnattachment", "Dosya Ekleri");
            gridColumnEdit8.VisibleIndex = 2;
            gridColumnEdit8.ColumnEdit = repositoryItemButtonAttachment;
            gridColumnEdit8.Width = 15;

            var repositoryItemButtonEditYurtDisiTamamlananStokGoster = GetRepositoryItemButtonStokGoster();
            repositoryItemButtonEditYurtDisiTamamlananStokGoster.ButtonClick += RepositoryItemYurtDisiTamamlananStokGoster_ButtonClick;
            this.gridViewYurtDisiTamamlanan.Columns["StokKodu"].ColumnEdit = repositoryItemButtonEditYurtDisiTamamlananStokGoster;


            // The Iptal grid also gets a lookup built by
            // GetTamamlananRepositoryItemGridLookUpEdit, with its own CmbIptalStatu handler.
            var cmbItem6 = GetTamamlananRepositoryItemGridLookUpEdit();
            cmbItem6.EditValueChanged += CmbIptalStatu_EditValueChanged;
            this.gridViewIptal.Columns["Statu"].ColumnEdit = cmbItem6;
            this.gridViewIptal.Columns["KaliteKontrolStatu"].ColumnEdit = cmbItem1;

            // Iptal rows get the same lock on Statu as the two Tamamlanan grids.
            this.gridViewIptal.Columns["Statu"].OptionsColumn.AllowEdit = false;

            this.gridViewIptal.Columns["RowNumber"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIptal.Columns["RowNumber"].OptionsFilter.AllowFilter = false;
            this.gridViewIptal.Columns["RowNumber"].OptionsFilter.AllowAutoFilter = false;

            // Same eight read-only columns as the Tamamlanan grids.
            this.gridViewIptal.Columns["AliciTeslimTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["AfisTarihi"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["Aciklama1"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["Aciklama2"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["ETDBilgisi"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["MusteriTemsilcisi"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["Kur"].OptionsColumn.AllowEdit = false;
            this.gridViewIptal.Columns["TLSatisBirimFiyat"].OptionsColumn.AllowEdit = false;

            // Edit and attachment buttons again come from the shared instances, so the shared
            // handlers also receive clicks from this grid.
            GridColumn gridColumnEdit9 = this.gridViewIptal.Columns.AddVisible("btnEdit", "Düzenle");
            gridColumnEdit9.VisibleIndex = 1;
            gridColumnEdit9.ColumnEdit = repositoryItemButtonEdit;
            gridColumnEdit9.Width = 15;

            GridColumn gridColumnEdit10 = this.gridViewIptal.Columns.AddVisible("btnattachment", "Dosya Ekleri");
            gridColumnEdit10.VisibleIndex = 2;
            gridColumnEdit10.ColumnEdit = repositoryItemButtonAttachment;
            gridColumnEdit10.Width = 15;

            // The last stock button editor, wired to the Iptal-specific handler; it is the fifth
            // StokKodu editor, one per grid.
            var repositoryItemButtonEditIptalStokGoster = GetRepositoryItemButtonStokGoster();
            repositoryItemButtonEditIptalStokGoster.ButtonClick += RepositoryItemIptalStokGoster_ButtonClick;
            this.gridViewIptal.Columns["StokKodu"].ColumnEdit = repositoryItemButtonEditIptalStokGoster;
        }



        #region Variables

        /// <summary>
        /// Holds 108, the same number the form's class name carries.
        /// </summary>
        private int _menuNo = 108;
        /// <summary>
        /// These flags all start false and are not changed in this constructor.
        /// </summary>
        bool _YeniKayitOsrOdeme = false;
        bool _tamamlandiStatuDegistirebilir = false;
        bool _iptalStatuDegistirebilir = false;
        bool _yenisiparisOluşturabilir = false;
        bool _yenistokprojeoluşturabilir = false;

        #endregion
    }
}
