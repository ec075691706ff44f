/*
 * A ribbon form for entering purchase order rows in a grid, with seller and buyer header fields
 * above it. The grid is bound to a list of _mdl1.Satir rows. Each constructor runs
 * InitializeComponent first and then Init, because Init reads grid columns that only exist once
 * the designer controls are built. Init creates the model objects, binds the grid and sets up its
 * editors, header colours and number formats. When a quantity column's editor changes, its handler
 * converts the typed amount through mdlstok.StokBirimHesapla into the other unit columns of the
 * focused row. Attachments are keyed by a fixed table name plus kayitID.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ZallaNix.SatınAlmaYonetimi.Evraklar;

using _mdl1 = ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia;
using ZallaNix.Sistem.Ortak;
using ZallaNix.MIKRO.MDL;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using ZallaNix.DataAccess;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_107_osrsiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows shown in the grid; Init assigns this exact list instance as the grid's DataSource,
        /// so GetFocusedRow returns objects castable to _mdl1.Satir.
        /// </summary>
        List<_mdl1.Satir> data;
        REEL_PROJE_STOKLARI_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        DEPOLAR_MDL mdldepo;
        CARI_HESAPLAR_MDL mdlcari;
        CARI_HESAP_ADRESLERI_MDL mdladr;
        /// <summary>
        /// Document model; Init builds it from the current session object and its session.
        /// </summary>
        _mdl1 mdl;
        /// <summary>
        /// Stock model whose StokBirimHesapla performs the unit conversions in the quantity-change
        /// handlers.
        /// </summary>
        STOKLAR_MDL mdlstok;
        LANVEVIK_SATIS_FIYATLARI_MDL mdlfiyat;
        #region DataAccessLayer
        /// <summary>
        /// Created empty in Init; GetAttachmentFileTypes builds its own list rather than reading
        /// this one.
        /// </summary>
        List<DosyaEkTipleri> _dataAttachments;
        /// <summary>
        /// Attachment data access; Init constructs it with the current session object.
        /// </summary>
        DosyaEkleriDAL _attachmentFiles;
        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.GroupControl groupControlSatici;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControlAlici;
        private DevExpress.XtraEditors.DateEdit dtAliciTeslimTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtAliciAdres;
        private DevExpress.XtraEditors.ButtonEdit txtAliciAdresNo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ButtonEdit txtAliciCariUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ButtonEdit txtAliciCariKod;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtAliciBelgeNo;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.DateEdit dtSaticiTeslimTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtSaticiAdres;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiAdresNo;
        private DevExpress.XtraEditors.TextEdit txtSaticiBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariKod;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.ButtonEdit txtprojeismi;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        public DevExpress.XtraEditors.ButtonEdit txtsrmismi;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.ButtonEdit txtsrmkodu;
        private DevExpress.XtraEditors.ButtonEdit txtdepoismi;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSiparisTipi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtEvrakTarihi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkCokluCari;
        private BririLix.UserControl.UC_odemeplani UCSaticiVade;
        private BririLix.UserControl.UC_odemeplani UCAliciVade;
        private BririLix.UserControl.UC_DovizCinsi UCSaticiDoviz;
        private BririLix.UserControl.UC_DovizCinsi UCAliciDoviz;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinonodeme;
        private DevExpress.XtraEditors.CheckEdit checkodemeyuzdeyuz;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.DateEdit dtkurtarihi;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinKur;
        private DevExpress.XtraBars.BarButtonItem btnattachment;
        private DevExpress.XtraBars.BarButtonItem btnsipariskapat;
        private DevExpress.XtraBars.BarButtonItem btnAlisFiyati;
        private DevExpress.XtraBars.BarButtonItem btnSatisFiyati;
        private DevExpress.XtraBars.BarButtonItem bntSatirEkle;
        private DevExpress.XtraBars.BarButtonItem btnPaletEkle;
        private DevExpress.XtraBars.BarButtonItem btnProjeGuncelle;
        private DevExpress.XtraEditors.MemoEdit txtMusteriTemsilcisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// YeniEvrak starts true and only the two constructors that take an existing record ID
        /// clear it; EkraniKapat stays false unless a constructor passes a value in.
        /// </summary>
        bool YeniEvrak = true, EkraniKapat = false;
        /// <summary>
        /// Stays Guid.Empty when the parameterless constructor is used; the other constructors set
        /// a new or given ID before Init runs.
        /// </summary>
        Guid kayitID = Guid.Empty;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps every default: YeniEvrak true, EkraniKapat false and kayitID empty.
        /// </summary>
        public frm_107_osrsiparis()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Opens a new document and gives it a fresh Guid, so attachments can be keyed to it before
        /// anything is saved.
        /// </summary>
        public frm_107_osrsiparis(bool _ekraniKapat)
        {
            InitializeComponent();
            EkraniKapat = _ekraniKapat;
            // Set before Init so any Init step that reads kayitID already sees the new value.
            kayitID = Guid.NewGuid();
            Init();
        }
        /// <summary>
        /// Opens an existing record: the new-document button is hidden and YeniEvrak is cleared, so
        /// later logic treats the form as editing kayitID.
        /// </summary>
        public frm_107_osrsiparis(Guid _kayitID, bool _ekraniKapat)
        {
            InitializeComponent();
            kayitID = _kayitID;
            EkraniKapat = _ekraniKapat;
            btnyeni.Visibility = BarItemVisibility.Never;
            YeniEvrak = false;
            Init();
        }

        /// <summary>
        /// Same as the existing-record constructor, but also sets the form's Enabled flag from the
        /// caller; passing false disables input on every child control of the form.
        /// </summary>
        public frm_107_osrsiparis(Guid _kayitID, bool _ekraniKapat, bool enabled)
        {
            InitializeComponent();
            YeniEvrak = false;
            kayitID = _kayitID;
            EkraniKapat = _ekraniKapat;
            btnyeni.Visibility = BarItemVisibility.Never;
            Enabled = enabled;
            Init();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it assigns DataSource and ColumnEdit on
        /// designer-created grid objects. It is public, so calling it again rebuilds every model
        /// and rebinds the grid to a new, empty list.
        /// </summary>
        public void Init()
        {
            // Both arguments come from the same static session holder, so the model is tied to
            // whichever session is active when the form is built.
            mdl = new _mdl1(Utilities.Oturum.o, Utilities.Oturum.o.session);

            mdlproje = new REEL_PROJE_STOKLARI_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            mdldepo = new DEPOLAR_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdladr = new CARI_HESAP_ADRESLERI_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlfiyat = new LANVEVIK_SATIS_FIYATLARI_MDL();
            // Each Init call starts the grid empty; rows are added to this list later, not loaded
            // here.
            data = new List<_mdl1.Satir>();
            _dataAttachments = new List<DosyaEkTipleri>();
            _attachmentFiles = new DosyaEkleriDAL(Utilities.Oturum.o);

            // The grid shows the list directly, so rows added to data appear in the grid once it
            // refreshes.
            gridControl.DataSource = data;
            // Generates one column per public property of Satir. Every Columns["name"] lookup
            // below depends on Satir exposing a property with exactly that name.
            gridView.PopulateColumns();

            // One calc editor per quantity column, each with its own handler. The handler knows
            // which unit was edited from which editor raised the event, not from the sender.
            RepositoryItemCalcEdit _miktar1 = new RepositoryItemCalcEdit();
            _miktar1.EditValueChanged += _miktar1_EditValueChanged;
            // Buffered firing with a 500 ms delay means the handler runs after the user pauses
            // typing, not once per keystroke. This keeps the five conversion calls per change from
            // running on every digit.
            _miktar1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar1.EditValueChangedDelay = 500;
            _miktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // N2 shows two decimals, for example 12.5 shows as 12.50 with the current culture's
            // separators; the stored value keeps its full precision.
            _miktar1.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar1"].ColumnEdit = _miktar1;

            RepositoryItemCalcEdit _miktar2 = new RepositoryItemCalcEdit();
            _miktar2.EditValueChanged += _miktar2_EditValueChanged;
            _miktar2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar2.EditValueChangedDelay = 500;
            _miktar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar2.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar2"].ColumnEdit = _miktar2;

            RepositoryItemCalcEdit _miktar3 = new RepositoryItemCalcEdit();
            _miktar3.EditValueChanged += _miktar3_EditValueChanged;
            _miktar3.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar3.EditValueChangedDelay = 500;
            _miktar3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar3.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar3"].ColumnEdit = _miktar3;

            RepositoryItemCalcEdit _miktar4 = new RepositoryItemCalcEdit();
            _miktar4.EditValueChanged += _miktar4_EditValueChanged;
            _miktar4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar4.EditValueChangedDelay = 500;
            _miktar4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar4.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar4"].ColumnEdit = _miktar4;

            RepositoryItemCalcEdit _miktar5 = new RepositoryItemCalcEdit();
            _miktar5.EditValueChanged += _miktar5_EditValueChanged;
            _miktar5.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar5.EditValueChangedDelay = 500;
            _miktar5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar5.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar5"].ColumnEdit = _miktar5;

            RepositoryItemCalcEdit _miktar6 = new RepositoryItemCalcEdit();
            _miktar6.EditValueChanged += _miktar6_EditValueChanged;
            _miktar6.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar6.EditValueChangedDelay = 500;
            _miktar6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar6.DisplayFormat.FormatString = "N2";
            gridView.Columns["miktar6"].ColumnEdit = _miktar6;



            // Date editor for the row delivery date. Its NullDate is DateTime.MinValue, so a row
            // holding MinValue shows as blank instead of the year-0001 date.
            RepositoryItemDateEdit _gnlteslimtarih = new RepositoryItemDateEdit();
            _gnlteslimtarih.NullDate = DateTime.MinValue;
            _gnlteslimtarih.NullText = string.Empty;
            _gnlteslimtarih.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            // DateTimeAdvancingCaret with the dd.MM.yyyy mask moves the caret to the next part
            // once a day or month is complete. Because the mask is also the display format,
            // display and input match.
            _gnlteslimtarih.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _gnlteslimtarih.Mask.EditMask = "dd.MM.yyyy";
            _gnlteslimtarih.Mask.UseMaskAsDisplayFormat = true;
            _gnlteslimtarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _gnlteslimtarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridView.Columns["TeslimTarihi"].ColumnEdit = _gnlteslimtarih;
            // -----------------------------------
            RepositoryItemDateEdit _gnlAfisTarihi = new RepositoryItemDateEdit();
            _gnlAfisTarihi.NullDate = DateTime.MinValue;
            _gnlAfisTarihi.NullText = string.Empty;
            _gnlAfisTarihi.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            _gnlAfisTarihi.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            _gnlAfisTarihi.Mask.EditMask = "dd.MM.yyyy";
            _gnlAfisTarihi.Mask.UseMaskAsDisplayFormat = true;
            _gnlAfisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _gnlAfisTarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridView.Columns["AfisTarihi"].ColumnEdit = _gnlAfisTarihi;
            // -----------------------------------

            GridAppearanceHeader("kod", Color.LightBlue);
            GridAppearanceHeader("isim", Color.LightBlue);
            GridAppearanceHeader("miktar1", Color.LightBlue);
            GridAppearanceHeader("birim1", Color.LightBlue);
            GridAppearanceHeader("miktar2", Color.LightBlue);
            GridAppearanceHeader("birim2", Color.LightBlue);
            GridAppearanceHeader("miktar3", Color.LightBlue);
            GridAppearanceHeader("birim3", Color.LightBlue);
            GridAppearanceHeader("miktar4", Color.LightBlue);
            GridAppearanceHeader("birim4", Color.LightBlue);
            GridAppearanceHeader("miktar5", Color.LightBlue);
            GridAppearanceHeader("birim5", Color.LightBlue);
            GridAppearanceHeader("miktar6", Color.LightBlue);
            GridAppearanceHeader("birim6", Color.LightBlue);
            GridAppearanceHeader("AlisBirimFiyati", Color.LightBlue);
            GridAppearanceHeader("tutar", Color.LightBlue);
            GridAppearanceHeader("TeslimTarihi", Color.LightBlue);
            GridAppearanceHeader("VergiYuzde", Color.LightBlue);
            GridAppearanceHeader("Doviz", Color.LightBlue);
            // -----------------------------------
            GridAppearanceHeader("AfisTarihi", Color.LightGreen);
            GridAppearanceHeader("PartiLotNo", Color.LightGreen);
            GridAppearanceHeader("SKT", Color.LightGreen);
            GridAppearanceHeader("DepolamaBaslangic", Color.LightGreen);
            GridAppearanceHeader("DepolamaBitis", Color.LightGreen);
            GridAppearanceHeader("AlicininSatisFiyati", Color.LightGreen);
            GridAppearanceHeader("Dovizlisatisbirimfiyati", Color.LightGreen);
            GridAppearanceHeader("TLSatisBirimFiyati", Color.LightGreen);
            GridAppearanceHeader("Kur", Color.LightGreen);
            GridAppearanceHeader("Aciklama1", Color.LightGreen);
            GridAppearanceHeader("Aciklama2", Color.LightGreen);


            // Formats numeric columns and adds a sum to the footer. The name check comes first so
            // AlisBirimFiyati gets four decimals even though it may also be a numeric type. For
            // example, 1234.56789 shows as 1,234.5679 under N4 but 1,234.57 under N2.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if ((gridView.Columns[i].FieldName == "AlisBirimFiyati"))
                {
                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView.Columns[i].DisplayFormat.FormatString = "N4";
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n4}";
                }
                else if (gridView.Columns[i].ColumnType == typeof(double) || gridView.Columns[i].ColumnType == typeof(decimal) || gridView.Columns[i].ColumnType == typeof(int))
                {
                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView.Columns[i].DisplayFormat.FormatString = "N2";
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }
        /// <summary>
        /// Returns a single entry that ties attachments to the REEL_OSR_EVRAK table and the current
        /// kayitID. With the parameterless constructor that ID is Guid.Empty.
        /// </summary>
        private List<DosyaEkTipleri> GetAttachmentFileTypes()
        {
            List<DosyaEkTipleri> tip = new List<DosyaEkTipleri>();
            tip.Add(new DosyaEkTipleri { TableName = "REEL_OSR_EVRAK", TableKayitGuid = kayitID });
            return tip;
        }
        /// <summary>
        /// Runs after the buffered delay when a quantity is typed in the miktar6 column. It
        /// converts that amount into the matching quantities for units 1 to 5 and writes them into
        /// the same row.
        /// </summary>
        private void _miktar6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Pushes the editor's value into the focused row before other cells are written,
                // so the typed amount is kept in miktar6.
                gridView.PostEditor();

                var _evrak = (_mdl1.Satir)gridView.GetFocusedRow();
                // The stock code of the focused row selects the item whose unit conversion factors
                // StokBirimHesapla uses.
                string _kod = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["kod"]));

                // Each call passes the session, the stock code, source unit 6, the typed amount
                // parsed from the active editor text, and a target unit. For example, typing 10
                // gives cnv1 = StokBirimHesapla(o, kod, 6, 10, 1), which is written to miktar1.
                decimal cnv1 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 6, Tools.getdeci(gridView.ActiveEditor.Text), 1);
                decimal cnv2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 6, Tools.getdeci(gridView.ActiveEditor.Text), 2);
                decimal cnv3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 6, Tools.getdeci(gridView.ActiveEditor.Text), 3);
                decimal cnv4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 6, Tools.getdeci(gridView.ActiveEditor.Text), 4);
                decimal cnv5 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 6, Tools.getdeci(gridView.ActiveEditor.Text), 5);
                // All five values are computed before any cell is written, so if a conversion
                // throws, no other quantity cell in the row is changed.
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar1"], cnv1);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar2"], cnv2);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar3"], cnv3);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar4"], cnv4);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar5"], cnv5);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same flow as the miktar6 handler, with unit 5 as the source. It converts into units 1 to
        /// 4 and 6 and leaves miktar5 holding the typed value.
        /// </summary>
        private void _miktar5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits the typed unit 5 amount to the row before the converted quantities are
                // written beside it.
                gridView.PostEditor();

                var _evrak = (_mdl1.Satir)gridView.GetFocusedRow();
                string _kod = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["kod"]));

                // Source unit 5 and the typed amount go into each call, and only the target unit
                // changes, from 1 to 4 and then 6.
                decimal cnv1 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 5, Tools.getdeci(gridView.ActiveEditor.Text), 1);
                decimal cnv2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 5, Tools.getdeci(gridView.ActiveEditor.Text), 2);
                decimal cnv3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 5, Tools.getdeci(gridView.ActiveEditor.Text), 3);
                decimal cnv4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 5, Tools.getdeci(gridView.ActiveEditor.Text), 4);
                decimal cnv6 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, _kod, 5, Tools.getdeci(gridView.ActiveEditor.Text), 6);
                // Writes the results to the focused row in column order. Only miktar5 is left out,
                // because the user typed that value.
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar1"], cnv1);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar2"], cnv2);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar3"], cnv3);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar4"], cnv4);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, gridView.Columns["miktar6"], cnv6);
            }
            catch (Exception)
            {
            }
        }
    }
}
