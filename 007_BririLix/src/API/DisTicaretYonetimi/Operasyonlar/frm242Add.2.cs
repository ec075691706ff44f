/*
 * Prepares the add/edit window for one tracking record, and everything it does happens in the
 * constructor. The mode flags set the caption, the Antrepo flag and whether the two firm text
 * boxes are enabled. The record id chooses between a "new" caption and an "edit" caption. It then
 * creates the helper and data-model objects and binds each in-memory list to its grid, which
 * generates that grid's columns. After that it locks some grids to read-only, reopens chosen
 * cells, and attaches lookup and row-delete button editors. It finishes by setting column widths
 * and giving numeric columns N2 formatting and sum totals.
 */
using ReelClassLibrary;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using ZallaNix.DataAccess;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.IthalatYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using static ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu;
using Tools = BririLix.Sistem.Tools;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : RibbonForm
    {
        /// <summary>
        /// Set from the constructor's DepoSevk argument. When true, the caption becomes "Antrepo
        /// Sevk", the two firm boxes are disabled and the YuklenenMiktar stock column is made
        /// editable.
        /// </summary>
        bool _DepoSevk = false;
        /// <summary>
        /// Set to true when Import or DepoSevk is passed. If the constructor's Ithalat argument is
        /// also true, it is reset to false after both checks.
        /// </summary>
        bool Antrepo = false;
        bool AntrepoSec = false;
        /// <summary>
        /// The constructor does not assign this field. Its parameter of the same name shadows it,
        /// so the Ithalat check inside the constructor reads the parameter and this field keeps its
        /// false initializer there.
        /// </summary>
        bool Ithalat = false;
        /// <summary>
        /// Base caption for the window. The constructor may replace it by mode, then puts "Yeni "
        /// in front for a new record or " Düzenle" after it for an existing one.
        /// </summary>
        string _formAdi = "İthalat Takibi";
        /// <summary>
        /// These lists are the objects the grids are bound to, so code that fills them later works
        /// on the grid's own data. A List&lt;T&gt; raises no change notifications, so added rows
        /// appear only after the grid is refreshed.
        /// </summary>
        List<Konteynir> dsKonteyners = new List<Konteynir>();
        List<KonteynirStokDagilimi> dsStokDagilimi = new List<KonteynirStokDagilimi>();
        List<REEL_ITHALAT_HAREKETLER> dsIslemler = new List<REEL_ITHALAT_HAREKETLER>();
        List<REEL_ITHALAT_HAREKETLER> dsHareketler = new List<REEL_ITHALAT_HAREKETLER>();

        Params p = new Params();
        List<DosyaEkTipleri> dsEkler = new List<DosyaEkTipleri>();
        /// <summary>
        /// An id of 0 means a new record. Import and DepoSevk both switch to warehouse mode and
        /// disable the two firm text boxes. If both are passed, the "Antrepo Sevk" caption wins
        /// because its check runs second.
        /// </summary>
        public frm242Add(int id, bool Ithalat, bool Import, bool DepoSevk)
        {
            InitializeComponent();
            // Keeps the ribbon from taking F10 for menu navigation, leaving F10 free as the
            // shortcut of the lookup buttons built below.
            ribbon.Manager.UseF10KeyForMenu = false;
            _id = id;
            _import = Import;
            _DepoSevk = DepoSevk;
            // In import mode the customer and customs-firm text boxes are disabled, so the user
            // cannot edit those two fields on this form.
            if (_import)
            {
                _formAdi = "Antrepo İmport";
                Antrepo = true;
                txtCariFirmaUnvan.Enabled = false;
                txtGumrukFirma.Enabled = false;
            }
            if (_DepoSevk)
            {
                _formAdi = "Antrepo Sevk";
                Antrepo = true;
                txtCariFirmaUnvan.Enabled = false;
                txtGumrukFirma.Enabled = false;
            }
            // This runs after both mode checks. Passing Ithalat together with Import or DepoSevk
            // therefore clears Antrepo but keeps the changed caption and the disabled text boxes.
            if (Ithalat)
            {
                Antrepo = false;
            }

            // Example: id 0 with DepoSevk gives "Yeni Antrepo Sevk", and id 12 with no flags gives
            // "İthalat Takibi Düzenle".
            if (id == 0)
            {
                this.Text = "Yeni " + _formAdi;
            }
            else
            {
                this.Text = _formAdi + " Düzenle";
            }
            // The two mdl_ models and the expense-names model are built from the current Oturum.o
            // and its session. The other models and GumruklerDAL are created with no arguments.
            _tl = new Tools();
            _mdl = new mdl_242_GumrukOperasyonu(Oturum.o, Oturum.o.session);
            _mdlYukleme = new mdl_244_YurticiMalKabul(Oturum.o, Oturum.o.session);
            // The stock, expense, tax and transit lists created here are the same instances bound
            // to their grids below, so they have to exist before the binding lines run.
            _dataStok = new List<REEL_ITHALAT_TAKIP_STOK>();
            _dataMasraf = new List<REEL_ITHALAT_TAKIP_MASRAF>();
            _dataVergi = new List<REEL_ITHALAT_TAKIP_VERGI>();
            _dataTransit = new List<REEL_ITHALAT_TAKIP_TRANSITLER>();
            _dataHareketler = new List<REEL_ITHALAT_HAREKETLER>();
            _dataKonteyners = new List<REEL_OSR_YUKLEME_KONTEYNER>();
            _mdlMasraflar = new mdl_245_IthalatMasrafIsimleri(Oturum.o, Oturum.o.session);
            _mdlosr = new REEL_OSR_MDL();
            _mdlcari = new CARI_HESAPLAR_MDL();
            _mdlgtipno = new GTIP_TANIMLARI_MDL();
            _mdlstoklar = new STOKLAR_MDL();
            GumruklerDAL = new GumruklerDAL();

            // Each grid is bound before PopulateColumns because PopulateColumns builds the columns
            // from the bound list's item type. The lists are still empty, so there are no rows,
            // but the columns are generated anyway. Every later lookup by field name, such as
            // Columns["GTIP"], depends on those columns already existing.
            gridControlIslemler.DataSource = dsIslemler;
            gridViewIslemler.PopulateColumns();
            gridViewIslemler.BestFitColumns();
            gridControlHareketler.DataSource = dsHareketler;
            gridViewIslemler.PopulateColumns();
            gridViewIslemler.BestFitColumns();
            gridControlStok.DataSource = _dataStok;
            gridViewStok.PopulateColumns();
            gridViewStok.BestFitColumns();
            // BestFitColumns is called only for the islemler and stock views. The other views keep
            // their generated widths until the fixed widths set further down.
            gridControlKonteyner.DataSource = dsKonteyners;
            gridViewKonteyner.PopulateColumns();
            gridControlTransit.DataSource = _dataTransit;
            gridViewTransit.PopulateColumns();
            gridControlMasraf.DataSource = _dataMasraf;
            gridViewMasraf.PopulateColumns();
            gridControlStokDagilimi.DataSource = dsStokDagilimi;
            gridViewStokDagilimi.PopulateColumns();
            gridControlVergi.DataSource = _dataVergi;
            gridViewVergi.PopulateColumns();

            //////YETKİLER////
            for (int i = 0; i < gridViewStok.Columns.Count; i++)
            {
                // Every stock column starts out read-only. Some columns are reopened later with
                // AllowEdit = true, so these lock loops must stay ahead of those lines or they
                // would undo them.
                gridViewStok.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // The container, stock-distribution and movement views are locked the same way. The
            // expense, tax, transit and islemler views are not, so their columns keep the grid's
            // default of being editable.
            for (int i = 0; i < gridViewKonteyner.Columns.Count; i++)
            {
                gridViewKonteyner.Columns[i].OptionsColumn.AllowEdit = false;
            }
            for (int i = 0; i < gridViewStokDagilimi.Columns.Count; i++)
            {
                gridViewStokDagilimi.Columns[i].OptionsColumn.AllowEdit = false;
            }
            for (int i = 0; i < gridViewHareketler.Columns.Count; i++)
            {
                gridViewHareketler.Columns[i].OptionsColumn.AllowEdit = false;
            }


            // The GTIP lookup editor uses DisableTextEditor, which blocks typing in the cell. That
            // leaves the ellipsis button, or its F10 shortcut, as the way to act on the cell, and
            // clicks go to BtnGtipNo_ButtonClick.
            RepositoryItemButtonEdit BtnGtipNo = new RepositoryItemButtonEdit();
            BtnGtipNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnGtipNo.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnGtipNo.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnGtipNo.ButtonClick += BtnGtipNo_ButtonClick;

            // The two expense-firm editors follow the same pattern, one for the firm name and one
            // for the firm code. Each has its own click handler.
            RepositoryItemButtonEdit BtnMasrafFirması = new RepositoryItemButtonEdit();
            BtnMasrafFirması.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnMasrafFirması.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnMasrafFirması.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnMasrafFirması.ButtonClick += BtnMasrafFirması_ButtonClick;

            RepositoryItemButtonEdit BtnMasrafFirmasıKodu = new RepositoryItemButtonEdit();
            BtnMasrafFirmasıKodu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnMasrafFirmasıKodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnMasrafFirmasıKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnMasrafFirmasıKodu.ButtonClick += BtnMasrafFirmasıKodu_ButtonClick;

            // Editor for the beyannameno column in the islemler grid, set to the Simple mask type.
            RepositoryItemTextEdit masked = new RepositoryItemTextEdit();

            masked.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;

            // The customs, port, transfer-customs, inland-transport and warehouse editors each get
            // a second button of the Delete kind, bound to the Del key. A click on either button
            // raises the same ButtonClick handler, which can tell them apart through the button
            // passed in the event arguments.
            RepositoryItemButtonEdit BtnGumrukKodu = new RepositoryItemButtonEdit();
            BtnGumrukKodu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnGumrukKodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnGumrukKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnGumrukKodu.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BtnGumrukKodu.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.Del);
            BtnGumrukKodu.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            BtnGumrukKodu.ButtonClick += BtnGumrukKodu_ButtonClick;

            RepositoryItemButtonEdit BtnLimanKodu = new RepositoryItemButtonEdit();
            BtnLimanKodu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnLimanKodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnLimanKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnLimanKodu.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BtnLimanKodu.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.Del);
            BtnLimanKodu.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            BtnLimanKodu.ButtonClick += BtnLimanKodu_ButtonClick;

            RepositoryItemButtonEdit BtnAktarmaGumruğu = new RepositoryItemButtonEdit();
            BtnAktarmaGumruğu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnAktarmaGumruğu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnAktarmaGumruğu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnAktarmaGumruğu.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BtnAktarmaGumruğu.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.Del);
            BtnAktarmaGumruğu.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            BtnAktarmaGumruğu.ButtonClick += BtnAktarmaGumrugu_ButtonClick;

            RepositoryItemButtonEdit BtnIcNakliye = new RepositoryItemButtonEdit();
            BtnIcNakliye.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnIcNakliye.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnIcNakliye.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnIcNakliye.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BtnIcNakliye.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.Del);
            BtnIcNakliye.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            BtnIcNakliye.ButtonClick += BtnIcNakliye_ButtonClick;

            RepositoryItemButtonEdit BtnAntrepo = new RepositoryItemButtonEdit();
            BtnAntrepo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BtnAntrepo.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            BtnAntrepo.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            BtnAntrepo.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BtnAntrepo.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.Del);
            BtnAntrepo.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            BtnAntrepo.ButtonClick += BtnAntrepo_ButtonClick;

            //REPOSİTORY

            RepositoryItemButtonEdit btndel = new RepositoryItemButtonEdit();
            // Row delete button for the expense grid. HideTextEditor shows only the button itself,
            // and Glyph kind lets it show the built-in 16x16 delete image.
            btndel.ButtonClick += Btndel_ButtonClick;
            btndel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndel.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndel.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            // The column added under the name btnsil carries the delete editor in every expense
            // row. A width of 15 leaves room for little more than the icon.
            var col = gridViewMasraf.Columns.AddVisible("btnsil", "Sil");
            col.ColumnEdit = btndel;
            col.Width = 15;

            // The tax and transit grids get the same kind of delete column, each wired to its own
            // handler.
            RepositoryItemButtonEdit btndelVergi = new RepositoryItemButtonEdit();
            btndelVergi.ButtonClick += BtndelVergi_ButtonClick;
            btndelVergi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndelVergi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndelVergi.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            var colVergi = gridViewVergi.Columns.AddVisible("btnsil", "Sil");
            colVergi.ColumnEdit = btndelVergi;
            colVergi.Width = 15;

            RepositoryItemButtonEdit btndelTransit = new RepositoryItemButtonEdit();
            btndelTransit.ButtonClick += BtndelTransit_ButtonClick;
            btndelTransit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btndelTransit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btndelTransit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            var colTransit = gridViewTransit.Columns.AddVisible("btnsil", "Sil");
            colTransit.ColumnEdit = btndelTransit;
            colTransit.Width = 15;

            // The firm and firm-code cells use the lookup editors created above. FaturaNo is set
            // editable explicitly, although the expense view was never locked.
            gridViewMasraf.Columns["Firma"].ColumnEdit = BtnMasrafFirması;
            gridViewMasraf.Columns["FirmaKodu"].ColumnEdit = BtnMasrafFirmasıKodu;
            gridViewMasraf.Columns["FaturaNo"].OptionsColumn.AllowEdit = true;

            // YuklenenMiktar is editable only in depot-dispatch mode. In every other mode it stays
            // read-only from the stock lock loop above.
            if (_DepoSevk)
            {
                gridViewStok.Columns["YuklenenMiktar"].OptionsColumn.AllowEdit = true;
            }
            // GTIP, Kdv, GumrukVergisi, IlaveGumrukVarMi, IlaveGumrukOrani and YuklemeMiktarı are
            // reopened in every mode. GTIP also gets the lookup editor.
            gridViewStok.Columns["GTIP"].ColumnEdit = BtnGtipNo;
            gridViewStok.Columns["GTIP"].OptionsColumn.AllowEdit = true;
            gridViewStok.Columns["Kdv"].OptionsColumn.AllowEdit = true;
            gridViewStok.Columns["GumrukVergisi"].OptionsColumn.AllowEdit = true;
            gridViewStok.Columns["IlaveGumrukVarMi"].OptionsColumn.AllowEdit = true;
            gridViewStok.Columns["IlaveGumrukOrani"].OptionsColumn.AllowEdit = true;
            gridViewStok.Columns["YuklemeMiktarı"].OptionsColumn.AllowEdit = true;

            // The islemler view was left editable. Here it gets the lookup editors on its customs,
            // port, transfer and warehouse columns, and beynannamekur is set read-only.
            gridViewIslemler.Columns["Gumrük"].ColumnEdit = BtnGumrukKodu;
            gridViewIslemler.Columns["Liman"].ColumnEdit = BtnLimanKodu;
            gridViewIslemler.Columns["AktarmaGumruk"].ColumnEdit = BtnAktarmaGumruğu;
            gridViewIslemler.Columns["Icnakliye"].ColumnEdit = BtnIcNakliye;
            gridViewIslemler.Columns["AktarmaAntrepo"].ColumnEdit = BtnAntrepo;
            gridViewIslemler.Columns["beyannameno"].ColumnEdit = masked;
            gridViewIslemler.Columns["beynannamekur"].OptionsColumn.AllowEdit = false;

            // Plaka is the only container column reopened for editing after the lock loop.
            gridViewKonteyner.Columns["Plaka"].OptionsColumn.AllowEdit = true;
            gridViewKonteyner.Columns["Plaka"].Width = 100;
            gridViewKonteyner.Columns["ToplamMiktar"].Width = 150;

            // These fixed widths replace whatever PopulateColumns or BestFitColumns produced for
            // the named columns.
            gridViewStok.Columns["GTIP"].Width = 150;
            gridViewStokDagilimi.Columns["StokKodu"].Width = 100;
            gridViewStokDagilimi.Columns["StokIsmi"].Width = 250;
            gridViewStokDagilimi.Columns["KonteynerNo"].Width = 250;

            gridViewKonteyner.Columns["Ebat"].Width = 100;
            gridViewKonteyner.Columns["KonteynerNo"].Width = 100;
            gridViewKonteyner.Columns["KonsimentoNo"].Width = 100;
            gridViewKonteyner.Columns["BirimFiyat"].Width = 100;
            gridViewKonteyner.Columns["Doviz"].Width = 50;


            gridViewMasraf.Columns["MasrafKodu"].Width = 100;
            gridViewMasraf.Columns["Aciklama"].Width = 100;
            gridViewMasraf.Columns["Firma"].Width = 150;
            gridViewMasraf.Columns["FirmaKodu"].Width = 50;
            gridViewMasraf.Columns["Tutar"].Width = 80;
            gridViewMasraf.Columns["Sirano"].Width = 50;
            gridViewMasraf.Columns["GumrukcuOdeyecek"].Width = 70;

            gridViewTransit.Columns["Tarihi"].Width = 100;
            gridViewTransit.Columns["MRN"].Width = 250;
            gridViewTransit.Columns["Plaka"].Width = 250;
            gridViewTransit.Columns["VergiTarihi"].Width = 100;

            // Each width is set on both the movement and islemler views, so these shared columns
            // get the same width in both grids.
            gridViewHareketler.Columns["IslemTipi"].Width = 90;
            gridViewIslemler.Columns["IslemTipi"].Width = 90;
            gridViewHareketler.Columns["AktarmaAntrepo"].Width = 150;
            gridViewIslemler.Columns["AktarmaAntrepo"].Width = 150;
            gridViewHareketler.Columns["AktarmaGumruk"].Width = 150;
            gridViewIslemler.Columns["AktarmaGumruk"].Width = 150;
            gridViewHareketler.Columns["anakonsimento"].Width = 150;
            gridViewIslemler.Columns["anakonsimento"].Width = 150;
            gridViewHareketler.Columns["arakonsimento"].Width = 100;
            gridViewIslemler.Columns["arakonsimento"].Width = 100;
            gridViewHareketler.Columns["beyannameno"].Width = 150;
            gridViewIslemler.Columns["beyannameno"].Width = 150;
            gridViewHareketler.Columns["beyannametarihi"].Width = 150;
            gridViewIslemler.Columns["beyannametarihi"].Width = 150;
            gridViewHareketler.Columns["beynannamekur"].Width = 150;
            gridViewIslemler.Columns["beynannamekur"].Width = 150;
            gridViewHareketler.Columns["Gumrük"].Width = 150;
            gridViewIslemler.Columns["Gumrük"].Width = 150;
            gridViewHareketler.Columns["Icnakliye"].Width = 150;
            gridViewIslemler.Columns["Icnakliye"].Width = 150;
            gridViewHareketler.Columns["Liman"].Width = 150;
            gridViewIslemler.Columns["Liman"].Width = 150;

            // Numeric expense columns get N2 display and a Sum total, except Tutar, Kur, Kdv,
            // Tevkifat and Toplam. Those five keep their default format and get no summary here.
            // Example: a double column holding 1234.5 shows as 1,234.50 under an English culture.
            for (int i = 0; i < gridViewMasraf.Columns.Count; i++)
            {
                if (!(gridViewMasraf.Columns[i].FieldName == "Tutar" || gridViewMasraf.Columns[i].FieldName == "Kur"
                    || gridViewMasraf.Columns[i].FieldName == "Kdv" || gridViewMasraf.Columns[i].FieldName == "Tevkifat"
                    || gridViewMasraf.Columns[i].FieldName == "Toplam"))
                {

                    // Only columns whose type is exactly double or decimal qualify. Integer or
                    // float columns are left unformatted and untotalled.
                    if (gridViewMasraf.Columns[i].ColumnType == typeof(double) || gridViewMasraf.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridViewMasraf.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewMasraf.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewMasraf.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewMasraf.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }
            }

            // The tax view applies the same N2 and Sum setup to every double or decimal column,
            // with no exclusions.
            for (int i = 0; i < gridViewVergi.Columns.Count; i++)
            {
                if (gridViewVergi.Columns[i].ColumnType == typeof(double) || gridViewVergi.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewVergi.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewVergi.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewVergi.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewVergi.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            // Stock-distribution columns follow the same rule with no exclusions, so every
            // quantity column gets a sum.
            for (int i = 0; i < gridViewStokDagilimi.Columns.Count; i++)
            {
                if (gridViewStokDagilimi.Columns[i].ColumnType == typeof(double) || gridViewStokDagilimi.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewStokDagilimi.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewStokDagilimi.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewStokDagilimi.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewStokDagilimi.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            // Container columns get the same setup, so numeric columns such as ToplamMiktar and
            // BirimFiyat show N2 and, if present, a total.
            for (int i = 0; i < gridViewKonteyner.Columns.Count; i++)
            {
                if (gridViewKonteyner.Columns[i].ColumnType == typeof(double) || gridViewKonteyner.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewKonteyner.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewKonteyner.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewKonteyner.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewKonteyner.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            // In the stock view GumrukVergisi and IlaveGumrukOrani are kept out of this loop. They
            // get neither N2 formatting nor a column total, while other double or decimal stock
            // columns get both.
            for (int i = 0; i < gridViewStok.Columns.Count; i++)
            {
                if (gridViewStok.Columns[i].FieldName != "GumrukVergisi" &&
                    gridViewStok.Columns[i].FieldName != "IlaveGumrukOrani")
                {
                    if (gridViewStok.Columns[i].ColumnType == typeof(double) || gridViewStok.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridViewStok.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewStok.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewStok.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewStok.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }


            }
            // Transit numeric columns follow the same rule with no exclusions. This loop is the
            // last formatting step the constructor runs.
            for (int i = 0; i < gridViewTransit.Columns.Count; i++)
            {
                if (gridViewTransit.Columns[i].ColumnType == typeof(double) || gridViewTransit.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewTransit.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewTransit.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewTransit.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewTransit.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }


            }
        }
    }
}
