/*
 * A DevExpress grid control for editing order lines, held in an in-memory list of
 * SIPARIS_SATIR_BILGILERI objects that the grid is bound to. Init must run before any editing: it
 * stores the host form and order context, creates the model objects, attaches editors to columns
 * by field name, and restores the saved layout. Entering a stock code runs SatirBilgileriniGetir,
 * which asks _mdlstok.StokBilgileri for the stock and copies its names, units, price and tax into
 * the focused row. A failed lookup sets HataliKod, and gridcontrolsiparis_ProcessGridKey uses that
 * flag to keep Enter and Tab in the kod column. The four quantity editors convert each other
 * through StokBirimHesapla, and EvrakDegisti replaces the whole list with the lines of a loaded
 * document.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraPrinting;
using ZallaNix.MIKRO.MDL;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.UserControl
{
    public partial class UC_SatinalmaSiparisFisiGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The host sets these before lines are edited. DepoNo and CariKod go into every stock
        /// request built here, while SatirEkle copies ProjeKodu and SrmMerkeziKodu into each new
        /// blank row.
        /// </summary>
        public int DepoNo { get; set; }
        public string CariKod { get; set; }
        public string ProjeKodu { get; set; }
        public string SrmMerkeziKodu { get; set; }
        /// <summary>
        /// Holds the line kind values offered in the cins combo. SatirEkle takes First() as the
        /// kind of a new row, so the list must have at least one element or First throws. Init
        /// overwrites it with its _dscins argument.
        /// </summary>
        public List<int> dsSatirCins { get; set; }
        /// <summary>
        /// SatirEkle copies TeslimTarihi into new rows. EvrakTarihi is sent with the stock requests
        /// from Btnkod_Validating, SatirBilgileriniGetir and SatirEkleArguments, but not with the
        /// ones from Btnkod_EditValueChanged and Btnkod_Leave.
        /// </summary>
        public DateTime TeslimTarihi { get; set; }
        public DateTime EvrakTarihi { get; set; }

        Sistem.Tools _tl = new Sistem.Tools();
        /// <summary>
        /// The host form. It owns the Loading window, and the project code search disables it while
        /// a message or dialog is shown.
        /// </summary>
        Form _Form;
        /// <summary>
        /// Used in the layout file name and in every stock request and search, so it must be set by
        /// Init before GorunumYukle or any lookup.
        /// </summary>
        int MenuNo;
        /// <summary>
        /// Passed unchanged to _mdlsiparis.EvrakGetir when a document is loaded.
        /// </summary>
        SIPARISTIPI SIPARISTIPI;
        SIPARISCINS SIPARISCINS;
        /// <summary>
        /// These model objects are created only in Init. Any lookup, conversion or document load
        /// before Init fails with a null reference.
        /// </summary>
        STOKLAR_MDL _mdlstok;
        SIPARISLER_MDL _mdlsiparis;
        REEL_PROJE_STOKLARI_MDL _mdlproje;

        /// <summary>
        /// Returns the current list reference. EvrakTemizle and EvrakDegisti replace the list
        /// instead of clearing it, so a reference taken before either call no longer matches the
        /// grid afterwards.
        /// </summary>
        public List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> dsData
        {
            get { return data; }
        }
        List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> data;

        /// <summary>
        /// The constructor binds an empty list so that PopulateColumns builds one column per public
        /// property of the line type. Init later looks these columns up by field name, for example
        /// "kod" and "miktar1".
        /// </summary>
        public UC_SatinalmaSiparisFisiGrid()
        {
            InitializeComponent();
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            gridcontrolsiparis.DataSource = data;
            gridviewsiparis.PopulateColumns();
        }

        /// <summary>
        /// Setting DataSource to null before assigning it again forces the grid to rebind. This is
        /// needed both when data points to a new list and when rows were added to the plain List,
        /// because that list raises no change notifications.
        /// </summary>
        private void RefreshGrid()
        {
            gridcontrolsiparis.DataSource = null;
            gridcontrolsiparis.DataSource = data;
            gridviewsiparis.RefreshData();
        }

        /// <summary>
        /// Saves the view layout to one file per menu and per user.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                // The path has the form LayOutFolder\{MenuNo}_{userid}_{view name}.xml. For
                // example, MenuNo 12 and user 5 give "12_5_gridviewsiparis.xml" inside the layout
                // folder.
                string _folderpath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                // If saving throws, for example because the folder is missing, the empty catch
                // ignores it and nothing is saved.
                gridviewsiparis.SaveLayoutToXml(_folderpath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the file written by GorunumKaydet from the same path. Init calls it last. If the
        /// file is missing or unreadable, the exception is swallowed and the view keeps its default
        /// layout.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string _folderpath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.RestoreLayoutFromXml(_folderpath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leaves the grid with zero rows. No blank row is added here, so the host calls SatirEkle
        /// if it wants an editable line.
        /// </summary>
        public void EvrakTemizle()
        {
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            RefreshGrid();
        }

        /// <summary>
        /// Focuses the last row and its first visible column, then opens the editor. On an empty
        /// grid RowCount - 1 is -1, so no data row gets focus.
        /// </summary>
        public void GridFocus()
        {
            gridviewsiparis.Focus();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        /// <summary>
        /// Adds a blank line only when no existing row has an empty kod, so repeated calls keep at
        /// most one such row. Rows whose kod is null do not match the search.
        /// </summary>
        public void SatirEkle()
        {
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _tmp = data.Find(x => x.kod == string.Empty);
            if (_tmp == null)
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _satir = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI();
                // The new row starts with the first kind in dsSatirCins. Its empty recordguid is
                // the value SatirSil requires before it will delete the row.
                _satir.cins = (ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS)dsSatirCins.First();
                _satir.recordguid = Guid.Empty;
                _satir.kod = string.Empty;
                _satir.TeslimTarihi = TeslimTarihi;
                _satir.projekodu = ProjeKodu;
                _satir.stoksrmkodu = SrmMerkeziKodu;
                data.Add(_satir);
                RefreshGrid();
            }
            // Focus always goes to the last row and the first visible column, whether or not a row
            // was added.
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        public void Listele()
        {
        }

        /// <summary>
        /// Deletes the focused row only when its recordguid is Guid.Empty. Other rows are left in
        /// place without any message.
        /// </summary>
        public void SatirSil()
        {
            // A negative handle means no data row is focused. In that case there is nothing to
            // cast or delete.
            if (gridviewsiparis.FocusedRowHandle < 0)
                return;

            var _satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
            if (_satir.recordguid == Guid.Empty)
            {
                gridviewsiparis.DeleteRow(gridviewsiparis.FocusedRowHandle);
            }
            // This check runs after the delete, so removing the only line is followed at once by a
            // fresh blank row and the grid never stays empty.
            if (data.Count == 0)
            {
                SatirEkle();
            }
        }

        /// <summary>
        /// Loads an order by series and sequence number and shows its lines in the grid. It returns
        /// the document, or null when the service reports failure.
        /// </summary>
        public ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK EvrakDegisti(string _seri, int _sira)
        {
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK _sipevrgetir = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK();
            _sipevrgetir.SATIR_BILGILERI = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            _sipevrgetir.EVRAK_BILGILERI = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK_BILGILERI();

            // The list is replaced before the service call. On the failure path that follows,
            // RefreshGrid is not called.
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();

            DefaultReturn dR = _mdlsiparis.EvrakGetir(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, _seri, _sira);
            if (!dR.Basarili)
            {
                // On failure the Loading window is closed and the control is disabled while the
                // message box is open, then enabled again.
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, dR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return null;
            }

            // The JSON result holds both the header and the lines. The grid takes the returned
            // SATIR_BILGILERI list itself, so edits made in the grid change the same line objects
            // that the caller receives.
            _sipevrgetir = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK>(dR.Sonuc);
            data = _sipevrgetir.SATIR_BILGILERI;

            // EskiEvrak is set true when the loaded document has at least one line and false when
            // it has none. For example, 3 lines give true and 0 lines give false.
            if (data.Count == 0)
            {
                _sipevrgetir.EVRAK_BILGILERI.EskiEvrak = false;
            }
            else
            {
                _sipevrgetir.EVRAK_BILGILERI.EskiEvrak = true;
            }
            RefreshGrid();

            return _sipevrgetir;
        }

        /// <summary>
        /// Stores the host context, creates the model objects, assigns column editors and restores
        /// the layout, in that order. It must be called once after construction and before any
        /// lookup, because the handlers depend on the fields and editors set here.
        /// </summary>
        public void Init(Form _form, int _menuno, SIPARISTIPI _siptip, SIPARISCINS _sipcins, List<int> _dscins)
        {
            _Form = _form;
            // The host form's caption becomes the title of every message box this control shows.
            this.Text = _form.Text;
            MenuNo = _menuno;
            SIPARISTIPI = _siptip;
            SIPARISCINS = _sipcins;

            dsSatirCins = _dscins;

            _mdlstok = new STOKLAR_MDL();
            _mdlsiparis = new SIPARISLER_MDL();
            _mdlproje = new REEL_PROJE_STOKLARI_MDL();

            #region Gridview

            #region Cins
            // Builds one combo item per value in dsSatirCins. Each item's description is that
            // value cast to SIPARISSATIRCINS, and its stored value is the integer itself.
            RepositoryItemImageComboBox _tmpHareket = new RepositoryItemImageComboBox();
            _tmpHareket.Items.Clear();
            foreach (var _satircins in dsSatirCins)
            {
                _tmpHareket.Items.Add(new ImageComboBoxItem((ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS)_satircins, _satircins));
            }
            #endregion

            // The kod editor: the plus button or F10 opens the stock code search, Enter or Tab
            // runs the full lookup, and leaving, validating and typing each trigger a stock
            // request.
            RepositoryItemButtonEdit btnrepository15 = new RepositoryItemButtonEdit();
            RepositoryItemCalcEdit textmiktar1repository8 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit textmiktar2repository9 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit textmiktar3repository10 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit textmiktar4repository11 = new RepositoryItemCalcEdit();

            btnrepository15.Buttons[0].Shortcut = new KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnrepository15.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnrepository15.ButtonClick += new ButtonPressedEventHandler(Btnkod_ButtonClick);
            btnrepository15.KeyDown += new KeyEventHandler(Btnkod_KeyDown);
            btnrepository15.Leave += new EventHandler(Btnkod_Leave);
            btnrepository15.EditValueChanged += new EventHandler(Btnkod_EditValueChanged);
            // In Buffered mode, EditValueChanged fires only after the value has stayed unchanged
            // for 300 ms. Fast typing therefore produces one lookup instead of one per keystroke.
            btnrepository15.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            btnrepository15.EditValueChangedDelay = 300;
            btnrepository15.Validating += new CancelEventHandler(Btnkod_Validating);
            btnrepository15.ValidateOnEnterKey = true;
            // The column lookups by name rely on PopulateColumns having created columns with these
            // field names. A missing name returns null, and assigning ColumnEdit on it throws.
            gridviewsiparis.Columns["kod"].ColumnEdit = btnrepository15;
            gridviewsiparis.Columns["cins"].ColumnEdit = _tmpHareket;

            // Each quantity editor recomputes the other three unit quantities once the value has
            // been still for 500 ms. The "N2" display format shows two decimal places.
            textmiktar1repository8.EditValueChanged += new EventHandler(_miktar1_EditValueChanged);
            textmiktar1repository8.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            textmiktar1repository8.EditValueChangedDelay = 500;
            textmiktar1repository8.DisplayFormat.FormatType = FormatType.Numeric;
            textmiktar1repository8.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar1"].ColumnEdit = textmiktar1repository8;

            textmiktar2repository9.EditValueChanged += new EventHandler(_miktar2_EditValueChanged);
            textmiktar2repository9.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            textmiktar2repository9.EditValueChangedDelay = 500;
            textmiktar2repository9.DisplayFormat.FormatType = FormatType.Numeric;
            textmiktar2repository9.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar2"].ColumnEdit = textmiktar2repository9;

            textmiktar3repository10.EditValueChanged += new EventHandler(_miktar3_EditValueChanged);
            textmiktar3repository10.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            textmiktar3repository10.EditValueChangedDelay = 500;
            textmiktar3repository10.DisplayFormat.FormatType = FormatType.Numeric;
            textmiktar3repository10.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar3"].ColumnEdit = textmiktar3repository10;

            textmiktar4repository11.EditValueChanged += new EventHandler(_miktar4_EditValueChanged);
            textmiktar4repository11.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            textmiktar4repository11.EditValueChangedDelay = 500;
            textmiktar4repository11.DisplayFormat.FormatType = FormatType.Numeric;
            textmiktar4repository11.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar4"].ColumnEdit = textmiktar4repository11;

            // The plus button or F10 in the projekodu cell opens the project search in
            // Btnprojekodu_ButtonClick.
            RepositoryItemButtonEdit btnrepositoryProjeKodu = new RepositoryItemButtonEdit();
            btnrepositoryProjeKodu.Buttons[0].Shortcut = new KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnrepositoryProjeKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnrepositoryProjeKodu.ButtonClick += new ButtonPressedEventHandler(Btnprojekodu_ButtonClick);
            gridviewsiparis.Columns["projekodu"].ColumnEdit = btnrepositoryProjeKodu;

            // The plus button or F10 in the isim cell searches stocks by name. The chosen code is
            // then written into kod and looked up.
            RepositoryItemButtonEdit btnrepositoryIsim = new RepositoryItemButtonEdit();
            btnrepositoryIsim.Buttons[0].Shortcut = new KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnrepositoryIsim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnrepositoryIsim.ButtonClick += new ButtonPressedEventHandler(Btnisim_ButtonClick);
            gridviewsiparis.Columns["isim"].ColumnEdit = btnrepositoryIsim;

            #endregion

            // The layout is restored only after the editors are assigned, so the saved column
            // settings apply to the columns as configured.
            GorunumYukle();
        }

        #region Barkod Eventleri
        private void Btnkod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // PostEditor first writes the typed value into the row, so the row and the editor
                // agree before the old and new values are compared.
                gridviewsiparis.PostEditor();
                ButtonEdit textEdit = (ButtonEdit)sender;

                // Both values go through Tools.getstring so that a null and a string are compared
                // as text. If nothing changed, no request is made.
                if (Tools.getstring(textEdit.OldEditValue) != Tools.getstring(textEdit.EditValue))
                {
                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                    // An emptied code ends the check without a lookup and without clearing the
                    // row.
                    if (string.IsNullOrEmpty(Tools.getstring(textEdit.EditValue)))
                    {
                        return;
                    }
                    // Only Stok rows query the stock service. Every other kind leaves the row as
                    // it is.
                    switch (_Satir.cins)
                    {
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                            ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST _stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                            _stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                            _stokrequest.Kod = Tools.getstring(textEdit.EditValue);
                            _stokrequest.CariKod = Tools.getstring(CariKod);
                            _stokrequest.DepoNo = Tools.Tamsayi(DepoNo);
                            _stokrequest.EvrakTarihi = EvrakTarihi;
                            _stokrequest.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.HariçKDV;

                            DefaultReturn _tmpstoksorgu = _mdlstok.StokBilgileri(Utilities.Oturum.o, _stokrequest);
                            if (!_tmpstoksorgu.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                _tl.MesajGoster(this.Text, _tmpstoksorgu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                // After a failed lookup, focus moves to cins and the rejected code
                                // is written back into kod, so the user sees what was typed.
                                gridviewsiparis.FocusedColumn = gridviewsiparis.Columns["cins"];
                                gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(textEdit.EditValue));
                                gridviewsiparis.ShowEditor();
                                return;
                            }

                            // On success, name, the four unit names, unit price and the three tax
                            // values are copied into the row.
                            ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE _stokresponse = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(_tmpstoksorgu.Sonuc);
                            _Satir.isim = _stokresponse.sto_isim;
                            _Satir.birim1 = _stokresponse.sto_birim1_ad;
                            _Satir.birim2 = _stokresponse.sto_birim2_ad;
                            _Satir.birim3 = _stokresponse.sto_birim3_ad;
                            _Satir.birim4 = _stokresponse.sto_birim4_ad;
                            _Satir.birimfiyat = _stokresponse.BirimFiyat;
                            _Satir.VergiOrani = _stokresponse.vergi.vergiorani;
                            _Satir.VergiPointer = _stokresponse.vergi.vergipointer;
                            _Satir.VergiYuzde = _stokresponse.vergi.vergiyuzde;
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs 300 ms after typing pauses. It reads kod from the row, not from the editor, so it
        /// uses the last posted value and refreshes only isim.
        /// </summary>
        private void Btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                // A row with an empty code makes no request.
                if (string.IsNullOrEmpty(_Satir.kod))
                {
                    return;
                }
                switch (_Satir.cins)
                {
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                        ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST _stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                        _stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                        _stokrequest.Kod = Tools.getstring(_Satir.kod);
                        _stokrequest.CariKod = Tools.getstring(CariKod);
                        _stokrequest.DepoNo = Tools.Tamsayi(DepoNo);
                        _stokrequest.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.HariçKDV;

                        DefaultReturn _tmpstoksorgu = _mdlstok.StokBilgileri(Utilities.Oturum.o, _stokrequest);
                        if (!_tmpstoksorgu.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, _tmpstoksorgu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE _stokresponse = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(_tmpstoksorgu.Sonuc);
                        _Satir.isim = _stokresponse.sto_isim;
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the same name-only lookup as Btnkod_EditValueChanged when the kod editor loses
        /// focus, based on the row's posted kod.
        /// </summary>
        private void Btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                if (string.IsNullOrEmpty(_Satir.kod))
                {
                    return;
                }
                switch (_Satir.cins)
                {
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                        ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST _stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                        _stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                        _stokrequest.Kod = Tools.getstring(_Satir.kod);
                        _stokrequest.CariKod = Tools.getstring(CariKod);
                        _stokrequest.DepoNo = Tools.Tamsayi(DepoNo);
                        _stokrequest.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.HariçKDV;

                        DefaultReturn _tmpstoksorgu = _mdlstok.StokBilgileri(Utilities.Oturum.o, _stokrequest);
                        if (!_tmpstoksorgu.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, _tmpstoksorgu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE _stokresponse = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(_tmpstoksorgu.Sonuc);
                        _Satir.isim = _stokresponse.sto_isim;
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Starts true, so Enter or Tab in the kod column is blocked until SatirBilgileriniGetir
        /// has run once. That method sets it false at entry and true only when the stock lookup
        /// fails.
        /// </summary>
        bool HataliKod = true;
        /// <summary>
        /// Runs the full stock lookup for the focused row. It is called by Btnkod_KeyDown on Enter
        /// or Tab and by both search dialogs. An unchanged value, an empty value or a non-Stok row
        /// makes no request and leaves HataliKod false.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                HataliKod = false;
                // The values are compared exactly. For example, old "A1" and new "A1" skip the
                // lookup, while old "" and new "A1" run it.
                if (OldValue != NewValue)
                {
                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                    if (string.IsNullOrEmpty(NewValue))
                    {
                        return;
                    }
                    switch (_Satir.cins)
                    {
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                            ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST _stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                            _stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                            _stokrequest.Kod = NewValue;
                            _stokrequest.CariKod = Tools.getstring(CariKod);
                            _stokrequest.DepoNo = Tools.Tamsayi(DepoNo);
                            _stokrequest.EvrakTarihi = Tools.getdate(EvrakTarihi);
                            _stokrequest.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.HariçKDV;
                            // Unlike the other stock requests in this control, this one also sends
                            // the header ProjeKodu and passes EvrakTarihi through Tools.getdate.
                            _stokrequest.ProjeKodu = Tools.getstring(ProjeKodu);

                            DefaultReturn _tmpstoksorgu = _mdlstok.StokBilgileri(Utilities.Oturum.o, _stokrequest);
                            if (!_tmpstoksorgu.Basarili)
                            {
                                SharedForms.Loading.Close();
                                _tl.MesajGoster(this.Text, _tmpstoksorgu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // A failed lookup marks the code as invalid and clears the row's
                                // looked-up fields through SatirTemizle. The typed kod itself
                                // stays in the row.
                                HataliKod = true;
                                SatirTemizle();
                                return;
                            }
                            HataliKod = false;
                            ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE _stokresponse = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(_tmpstoksorgu.Sonuc);
                            // kod is written from NewValue, so the row holds exactly the code that
                            // was looked up, even when the search dialogs supplied it.
                            _Satir.kod = NewValue;
                            _Satir.isim = _stokresponse.sto_isim;
                            _Satir.yabanciisim = _stokresponse.sto_yabanci_isim;
                            _Satir.kisaisim = _stokresponse.sto_kisa_ismi;
                            _Satir.birim1 = _stokresponse.sto_birim1_ad;
                            _Satir.birim2 = _stokresponse.sto_birim2_ad;
                            _Satir.birim3 = _stokresponse.sto_birim3_ad;
                            _Satir.birim4 = _stokresponse.sto_birim4_ad;
                            _Satir.birimfiyat = _stokresponse.BirimFiyat;
                            _Satir.VergiOrani = _stokresponse.vergi.vergiorani;
                            _Satir.VergiPointer = _stokresponse.vergi.vergipointer;
                            _Satir.VergiYuzde = _stokresponse.vergi.vergiyuzde;
                            _Satir.FiyatListeNo = _stokresponse.FiyatListeNo;

                            // The stock's project code replaces the row's only when it is
                            // non-empty and differs from the header ProjeKodu. For example, header
                            // "P1" with stock "P2" gives the row "P2", while an empty stock value
                            // leaves the row's projekodu unchanged.
                            if (!string.IsNullOrEmpty(_stokresponse.ProjeKodu)
                                && _stokresponse.ProjeKodu != ProjeKodu)
                            {
                                _Satir.projekodu = _stokresponse.ProjeKodu;
                            }
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                            break;
                        case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                            break;
                        default:
                            break;
                    }
                    // The row objects raise no change events, so RefreshData is needed to show the
                    // new values. ShowEditor then reopens the editor in the focused cell.
                    gridviewsiparis.RefreshData();
                    gridviewsiparis.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Appends a line built by the caller, which must already have kod and miktar1 set. It
        /// fetches the stock's units and tax, converts miktar1 into the other units, rebinds the
        /// grid and focuses the new last row. If the lookup fails, the item is not added.
        /// </summary>
        public void SatirEkleArguments(ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI item)
        {
            ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST _stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
            _stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
            _stokrequest.Kod = item.kod;
            _stokrequest.CariKod = Tools.getstring(CariKod);
            _stokrequest.DepoNo = Tools.Tamsayi(DepoNo);
            _stokrequest.EvrakTarihi = EvrakTarihi;
            _stokrequest.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.HariçKDV;

            DefaultReturn _tmpstoksorgu = _mdlstok.StokBilgileri(Utilities.Oturum.o, _stokrequest);
            if (!_tmpstoksorgu.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, _tmpstoksorgu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE _stokresponse = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(_tmpstoksorgu.Sonuc);
            item.isim = _stokresponse.sto_isim;

            // Unlike SatirBilgileriniGetir, this path copies no unit price, foreign name, short
            // name or price list number.
            item.birim1 = _stokresponse.sto_birim1_ad;
            item.birim2 = _stokresponse.sto_birim2_ad;
            item.birim3 = _stokresponse.sto_birim3_ad;
            item.birim4 = _stokresponse.sto_birim4_ad;
            item.VergiOrani = _stokresponse.vergi.vergiorani;
            item.VergiPointer = _stokresponse.vergi.vergipointer;
            item.VergiYuzde = _stokresponse.vergi.vergiyuzde;

            // StokBirimHesapla is called with source unit 1 and the line's miktar1, and the last
            // argument selects target unit 2, 3 or 4. The miktar handlers below use the same
            // argument pattern.
            decimal birim2miktari = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, 1, item.miktar1, 2);
            decimal birim3miktari = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, 1, item.miktar1, 3);
            decimal birim4miktari = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, 1, item.miktar1, 4);
            item.miktar2 = birim2miktari;
            item.miktar3 = birim3miktari;
            item.miktar4 = birim4miktari;
            // The item is added even if an empty blank row already exists, so both can appear in
            // the grid.
            data.Add(item);

            RefreshGrid();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        //Stok İsmi ile arama
        private void Btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Stock search by name. The text in the active isim editor is sent to StokIsmiArama
            // with MenuNo and DepoNo, and the rows found are shown in an F10 dialog. If a row is
            // picked, its first column becomes the kod and the full lookup runs. Only Stok rows
            // search.
            try
            {
                string edttext = Tools.getstring(gridviewsiparis.ActiveEditor.Text);
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                Loading.Show(Utilities.Oturum.o, _Form);

                switch (_Satir.cins)
                {
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                        // The search uses the raw ActiveEditor.Text, while edttext holds the same
                        // text after Tools.getstring.
                        DefaultReturn result = _mdlstok.StokIsmiArama(Utilities.Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                        F10 _frm10 = new F10(dt, Size, Location);
                        // Loading is closed before the modal dialog opens, so the two windows do
                        // not overlap.
                        Loading.Close();
                        _frm10.ShowDialog();
                        if (_frm10.selected)
                        {
                            // The previous code is read before being overwritten.
                            // SatirBilgileriniGetir therefore sees a change and runs the lookup,
                            // unless the same code is chosen again.
                            string oldstr = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(_frm10.GetValue(0)));
                            SatirBilgileriniGetir(oldstr, Tools.getstring(_frm10.GetValue(0)));
                        }
                        // The dialog is disposed whether or not a row was selected.
                        _frm10.Dispose();
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        //Proje Kodu ile arama
        private void Btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Project search. Unlike the stock searches, it is not limited by the row kind. The
            // selected project code is written straight into projekodu with no further lookup, and
            // the host form is disabled while a message or the dialog is open.
            try
            {
                string edttext = Tools.getstring(gridviewsiparis.ActiveEditor.Text);
                DefaultReturn dR = _mdlproje.Arama(Utilities.Oturum.o, edttext);
                if (!dR.Basarili)
                {
                    // This failure path calls Loading.Close even though this method never shows
                    // Loading.
                    Loading.Close();
                    _Form.Enabled = false;
                    _tl.MesajGoster(this.Text, dR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dR.Sonuc);
                F10 _frm10 = new F10(dt, Size, Location);
                Loading.Close();
                _Form.Enabled = false;
                _frm10.ShowDialog();
                if (_frm10.selected)
                {
                    gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["projekodu"], Tools.getstring(_frm10.GetValue(0)));
                    gridviewsiparis.ShowEditor();
                }
                _frm10.Dispose();

                // The host form is enabled again after the dialog closes, whether or not a project
                // was chosen.
                _Form.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                _Form.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        //Ek Miktarlar
        private void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            // Runs 500 ms after the miktar4 editor stops changing. For a Stok row, the entered
            // amount is treated as unit 4 and converted to units 1, 2 and 3, which are written
            // into the row. For example, entering 10 makes three calls, each with source unit 4
            // and amount 10. Any exception is ignored, leaving the other quantities as they were.
            try
            {
                // PostEditor commits the typed value first. The conversion still reads
                // ActiveEditor.Text, which holds the same amount.
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (_Satir.cins == ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    decimal miktar1 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal miktar2 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal miktar3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 3);

                    // The three results are written through the view, so the grid shows them at
                    // once while the miktar4 editor stays open.
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], miktar1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], miktar2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], miktar3);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the miktar4 handler, with unit 3 as the source. It fills miktar1, miktar2 and
        /// miktar4 for Stok rows and ignores exceptions.
        /// </summary>
        private void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (_Satir.cins == ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    decimal miktar1 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal miktar2 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal miktar4 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 4);

                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], miktar1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], miktar2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], miktar4);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with unit 2 as the source. It fills miktar1, miktar3 and miktar4.
        /// </summary>
        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (_Satir.cins == ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    decimal miktar1 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal miktar3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal miktar4 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 4);

                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], miktar1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], miktar3);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], miktar4);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with unit 1 as the source. It fills miktar2, miktar3 and miktar4, just as
        /// SatirEkleArguments does for a new line.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (_Satir.cins == ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));

                    decimal miktar2 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal miktar3 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal miktar4 = _mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, 1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), 4);

                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], miktar2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], miktar3);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], miktar4);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter or Tab in the kod editor runs the full lookup, comparing the editor's old and new
        /// values. This updates HataliKod, which gridcontrolsiparis_ProcessGridKey reads to decide
        /// whether focus may leave the column.
        /// </summary>
        private void Btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                ButtonEdit textEdit = (ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(textEdit.OldEditValue), Tools.getstring(textEdit.EditValue));
            }
        }

        //Stok kodu ile Arama
        private void Btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Stock search by code. It works like the name search but calls StokKoduArama with the
            // active editor text. The old value passed on is that text as it was at click time, so
            // picking a code different from what was typed triggers the lookup.
            try
            {
                string edttext = Tools.getstring(gridviewsiparis.ActiveEditor.Text);

                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                Loading.Show(Utilities.Oturum.o, _Form);

                switch (_Satir.cins)
                {
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Stok:
                        DefaultReturn result = _mdlstok.StokKoduArama(Utilities.Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                        F10 _frm10 = new F10(dt, Size, Location);
                        Loading.Close();
                        _frm10.ShowDialog();
                        if (_frm10.selected)
                        {
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(_frm10.GetValue(0)));
                            SatirBilgileriniGetir(edttext, Tools.getstring(_frm10.GetValue(0)));
                        }
                        _frm10.Dispose();
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Masraf:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.AciklamaSatiri:
                        break;
                    case ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS.Bos:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        #endregion

        #region GridView Events

        /// <summary>
        /// Resets the focused row's name, miktar1, unit names, unit price and tax fields to empty
        /// or zero. kod, cins, miktar2 to miktar4 and the other fields are left unchanged.
        /// Exceptions, such as having no focused row, are ignored.
        /// </summary>
        void SatirTemizle()
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI _Satir = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                _Satir.isim = string.Empty;
                _Satir.miktar1 = 0;
                _Satir.birim1 = string.Empty;
                _Satir.birim2 = string.Empty;
                _Satir.birim3 = string.Empty;
                _Satir.birim4 = string.Empty;
                _Satir.birimfiyat = 0;
                _Satir.VergiOrani = 0;
                _Satir.VergiPointer = 0;
                _Satir.VergiYuzde = 0;

                gridviewsiparis.RefreshData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops editing of a unit or quantity column when the row has no name for that unit, and
        /// moves focus to birimfiyat instead. For example, with birim3 empty, trying to edit
        /// miktar3 jumps to birimfiyat.
        /// </summary>
        private void gridviewsiparis_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            // The row's values are read through the focused row, so the checks apply to the row
            // whose editor is about to open.
            decimal teslimmiktari = Tools.getdeci(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["teslimmiktari"]));
            string _birim2 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim2"]));
            string _birim3 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim3"]));
            string _birim4 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim4"]));

            if (string.IsNullOrEmpty(_birim2))
            {
                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(_birim3))
            {
                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(_birim4))
            {
                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            // A row with any delivered quantity above zero cannot be edited in any column. This is
            // checked after the unit checks, so it cancels editing regardless of them.
            if (teslimmiktari > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows zero quantities as blank cells in the four miktar columns. For example, miktar2 =
        /// 0 shows "", while 2.5 keeps its normal formatted text.
        /// </summary>
        private void gridviewsiparis_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised on Shift+Tab in the cins column of the first row. The host can subscribe and
        /// react when focus leaves the grid backwards.
        /// </summary>
        public event EventHandler EvrakBolumuneGec;

        /// <summary>
        /// Handles keys at grid level. PostEditor runs first so that the cell values read below,
        /// such as kod, are current.
        /// </summary>
        private void gridcontrolsiparis_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl grid = sender as GridControl;
            var view = grid.FocusedView as GridView;
            view.PostEditor();
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // While HataliKod is true, Enter and Tab are swallowed in the kod column, so the
                // user cannot move past an unresolved code. Shift+Tab has KeyCode Tab as well, so
                // it is blocked here too.
                if (view.FocusedColumn.FieldName == "kod" && HataliKod)//Engel
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                    return;
                }
                // This applies only when the focus is in the last visible column of the last row,
                // which is where moving forward would leave the grid.
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    // If the last row has no code, focus returns to kod instead of adding another
                    // line.
                    if (string.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                    {
                        view.FocusedColumn = view.Columns["kod"];
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        // A new blank line is added through SatirEkle, which reuses an existing
                        // empty row if there is one. Focus then moves down to the first visible
                        // column.
                        SatirEkle();
                        view.MoveNext();
                        view.FocusedColumn = view.GetVisibleColumn(0);
                        view.ShowEditor();
                    }
                }
            }
            // Going backwards from the first cell of the first row hands control to the host
            // through EvrakBolumuneGec.
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                if (view.FocusedColumn.FieldName == "cins" && view.IsFirstRow)
                {
                    EvrakBolumuneGec?.Invoke(this, e);
                }
            }
        }
    }
}
