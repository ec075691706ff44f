/*
 * Keeps a list of STOK_VIRMAN_SATIR_BILGILERI rows bound to the gridviewvirman grid, and lets the
 * user fill rows by typing a kod or picking one from an F10 lookup dialog. Init must run after
 * construction: it creates the four model objects every handler uses and attaches editors to the
 * columns kod, miktar1 to miktar4, projekodu, srmkodu and isim, which exist because the
 * constructor called PopulateColumns on the bound list. A kod entry goes through
 * SatirBilgileriniGetir, which asks mdlstok.StokBilgileri for details, deserializes the JSON reply
 * and copies its fields into the focused row; a failed lookup sets HataliKod, which
 * gridcontrolvirman_ProcessGridKey reads to hold the cursor on kod. Editing any miktar column
 * recomputes the other three through mdlstok.StokBirimHesapla, and EvrakDegisti or EvrakTemizle
 * replace the whole list and rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;

namespace BririLix.UserControl
{
    public partial class UC_StokVirmanGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These model objects stay null until Init creates them, so Init has to run before any
        /// lookup, miktar edit or EvrakDegisti call.
        /// </summary>
        STOKLAR_MDL mdlstok;
        PROJELER_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        STOK_HAREKETLERI_MDL mdlvirman;

        /// <summary>
        /// Owning form set by Init; it is handed to the loading indicator and is disabled while the
        /// projekodu and srmkodu lookups show a message or dialog.
        /// </summary>
        Form _Form;

        /// <summary>
        /// Set by Init; it is part of the layout file name and is sent with most lookup requests.
        /// </summary>
        int MenuNo;
        /// <summary>
        /// This kind and the document type below are passed unchanged to mdlvirman.EvrakGetir
        /// whenever EvrakDegisti loads a document.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS STOKHAREKETCINS = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS.VIRMA;
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP.VIRMAMAN;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Set by the host: ProjeKodu is compared with the project code returned for a kod, CariKod
        /// and EvrakTarihi go into the SatirBilgileriniGetir request, and DepoNo is sent with every
        /// kod and isim lookup.
        /// </summary>
        public string ProjeKodu { get; set; }
        public string CariKod { get; set; }
        public string SrmMerkeziKodu { get; set; }
        public int DepoNo { get; set; }
        public System.DateTime EvrakTarihi { get; set; }
        /// <summary>
        /// Backing list for the grid. EvrakTemizle and EvrakDegisti replace it instead of clearing
        /// it, so a reference taken earlier from dsdata keeps pointing at the old list; RefreshGrid
        /// rebinds after each replacement.
        /// </summary>
        List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI> data;
        public List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI> dsdata { get { return data; } }
        public List<int> dsgiriscikis;

        

        /// <summary>
        /// True means the last kod lookup failed. It starts true, so Enter or Tab on kod is held
        /// until SatirBilgileriniGetir has run once; that method clears it on entry and sets it
        /// again only when StokBilgileri reports failure.
        /// </summary>
        bool HataliKod = true;

        public GridControl gridcontrolvirman;
        public DevExpress.XtraGrid.Views.Grid.GridView gridviewvirman;

        public event EventHandler EvrakBolumuneGec;

        /// <summary>
        /// The empty list is bound before PopulateColumns so the grid builds one column per member
        /// of STOK_VIRMAN_SATIR_BILGILERI; Init finds its columns by these names.
        /// </summary>
        public UC_StokVirmanGrid()
        {
            InitializeComponent();
            data = new List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI>();
            gridcontrolvirman.DataSource = data;
            gridviewvirman.PopulateColumns();
        }

        private void RefreshGrid()
        {
            // Clearing DataSource before assigning data makes the grid bind anew, also when the
            // same instance is assigned again, as after SatirEkle appends to it.
            gridcontrolvirman.DataSource = null;
            gridcontrolvirman.DataSource = data;

            gridviewvirman.RefreshData();
        }

        /// <summary>
        /// Writes the current view layout to LayOutFolder as MenuNo_userid_viewname.xml, e.g.
        /// MenuNo 12 and user 5 give 12_5_gridviewvirman.xml. Any error, such as a missing folder,
        /// is swallowed and nothing is saved.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                string layrepName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
                gridviewvirman.SaveLayoutToXml(layrepName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the same file name GorunumKaydet writes; a missing or unreadable file is ignored
        /// and the current layout stays. Init calls it last, once MenuNo is set, because MenuNo is
        /// part of the name.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string layrepName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
                gridviewvirman.RestoreLayoutFromXml(layrepName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A new empty list replaces the old one, so the grid shows no rows until SatirEkle adds a
        /// blank one.
        /// </summary>
        public void EvrakTemizle()
        {
            data = new List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI>();
            RefreshGrid();
        }

        /// <summary>
        /// Focuses the last row and the first visible column and opens its editor, which is where
        /// SatirEkle places new rows.
        /// </summary>
        public void GridFocus()
        {
            gridviewvirman.Focus();
            gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
            gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
            gridviewvirman.ShowEditor();
        }

        public void SatirEkle()
        {
            // At most one row whose kod equals string.Empty is kept: if one exists, nothing is
            // added and only the focus moves. A row whose kod is null does not match this test.
            var addrow = data.Find(x => x.kod == string.Empty);
            if (addrow == null)
            {
                ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI satir = new ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI();
                // Guid.Empty marks a row with no record yet; SatirSil deletes only rows carrying
                // this value.
                satir.recordguid = Guid.Empty;
                satir.kod = string.Empty;
                data.Add(satir);
                RefreshGrid();
            }
            // Focus goes to the last row and first visible column, and the editor opens there
            // whether or not a row was added.
            gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
            gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
            gridviewvirman.ShowEditor();
        }

        public void SatirSil()
        {
            // A negative handle means no data row is focused, and the list is left as it is.
            if (gridviewvirman.FocusedRowHandle < 0) return;
            ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI item = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
            // Only rows whose recordguid is Guid.Empty are removed; a row with any other guid
            // stays and no message is shown.
            if (item.recordguid == System.Guid.Empty)
            {
                gridviewvirman.DeleteRow(gridviewvirman.FocusedRowHandle);
            }
            // Removing the only row adds a blank one at once, so the grid always has a row to type
            // into.
            if (data.Count == 0)
            {
                SatirEkle();
            }
        }

        /// <summary>
        /// Loads the rows of the document with series _seri and number _sira through
        /// mdlvirman.EvrakGetir and makes them the grid's data. On failure it closes the loading
        /// indicator, shows the reply text and returns null.
        /// </summary>
        public ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK EvrakDegisti(string _seri, int _sira)
        {
            ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK evrak = new ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK();
            evrak.SATIR_BILGILERI = new List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI>();
            evrak.EVRAK_BILGILERI = new ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK_BILGILERI();
            data = new List<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI>();
            TeldaRia.DefaultReturn ret = mdlvirman.EvrakGetir(TeldaRia.Utilities.Oturum.o, STOKHAREKETEVRAKTIP, STOKHAREKETCINS, _seri, _sira);
            if (!ret.Basarili)
            {
                SharedForms.Loading.Close();
                // The control is disabled while the message box is open and enabled again
                // afterwards; the same pattern recurs in the handlers below.
                this.Enabled = false;
                tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
                return null;
            }
            else
            {
                // The reply is JSON for a whole STOK_VIRMAN_EVRAK, and its SATIR_BILGILERI list
                // becomes data itself, so edits made in the grid change the same row objects the
                // returned evrak holds.
                evrak = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_EVRAK>(ret.Sonuc);
                data = evrak.SATIR_BILGILERI;
                // EskiEvrak is true when the loaded document has at least one row: 3 rows give
                // true, 0 rows give false.
                if (data.Count == 0)
                    evrak.EVRAK_BILGILERI.EskiEvrak = false;
                else
                    evrak.EVRAK_BILGILERI.EskiEvrak = true;
                RefreshGrid();
                return evrak;
            }
        }

        /// <summary>
        /// Must run once before the grid is used. It sets Text and MenuNo, creates the models, and
        /// attaches editors to columns looked up by field name; if a name is missing, Columns
        /// returns no column and setting ColumnEdit throws here.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            _Form = _form;
            this.Text = _form.Text;
            MenuNo = _menuno;

            mdlstok = new STOKLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            mdlvirman = new STOK_HAREKETLERI_MDL();

            #region Editörler
            //KOD
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnkod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // F10 in the kod editor triggers the same lookup as clicking its zoom button.
            btnkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Zoom;
            btnkod.ButtonClick += btnkod_ButtonClick;
            // Enter and Tab inside the kod editor start the row lookup through btnkod_KeyDown.
            btnkod.KeyDown += btnkod_KeyDown;
            gridviewvirman.Columns["kod"].ColumnEdit = btnkod;

            //MİKTAR1
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _miktar1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Buffered firing with a 500 ms delay raises EditValueChanged once typing pauses
            // instead of on every keystroke; each raise makes three StokBirimHesapla calls.
            _miktar1.EditValueChanged += _miktar1_EditValueChanged;
            _miktar1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar1.EditValueChangedDelay = 500;
            // N2 shows two decimals, e.g. 12.5 as 12.50 in the current culture;
            // CustomColumnDisplayText blanks zero values on top of this.
            _miktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar1.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar1"].ColumnEdit = _miktar1;

            //MİKTAR2
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _miktar2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Same setup as miktar1; its handler converts from unit 2 to units 1, 3 and 4.
            _miktar2.EditValueChanged += _miktar2_EditValueChanged;
            _miktar2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar2.EditValueChangedDelay = 500;
            _miktar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar2.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar2"].ColumnEdit = _miktar2;


            //MİKTAR3
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _miktar3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Same setup as miktar1; its handler converts from unit 3 to units 1, 2 and 4.
            _miktar3.EditValueChanged += _miktar3_EditValueChanged;
            _miktar3.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar3.EditValueChangedDelay = 500;
            _miktar3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar3.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar3"].ColumnEdit = _miktar3;

            //MİKTAR4
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _miktar4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Same setup as miktar1; its handler converts from unit 4 to units 1, 2 and 3.
            _miktar4.EditValueChanged += _miktar4_EditValueChanged;
            _miktar4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            _miktar4.EditValueChangedDelay = 500;
            _miktar4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar4.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar4"].ColumnEdit = _miktar4;

            //PROJEKODU
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnprojekodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // A pick from this lookup only writes projekodu; no other row field is fetched.
            btnprojekodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnprojekodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Zoom;
            btnprojekodu.ButtonClick += btnprojekodu_ButtonClick;
            gridviewvirman.Columns["projekodu"].ColumnEdit = btnprojekodu;

            //SRMKODU
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnsrmkodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // A pick from this lookup only writes srmkodu; no other row field is fetched.
            btnsrmkodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnsrmkodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Zoom;
            btnsrmkodu.ButtonClick += btnsrmkodu_ButtonClick;
            gridviewvirman.Columns["srmkodu"].ColumnEdit = btnsrmkodu;

            //ISIM
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnisim = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // An isim search writes the chosen code into kod and then loads the row as for a typed
            // kod.
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Zoom;
            btnisim.ButtonClick += btnisim_ButtonClick;
            gridviewvirman.Columns["isim"].ColumnEdit = btnisim;
            #endregion

            GorunumYukle();
        }

        /// <summary>
        /// Returns early when the editor value is unchanged or empty; otherwise looks the kod up
        /// and copies isim, the birim fields, birimfiyat and the Vergi fields into the focused row.
        /// On failure it writes the typed value back into kod and reopens the editor.
        /// </summary>
        private void btnkod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // PostEditor commits the typed text to the row before the old and new values are
                // compared.
                gridviewvirman.PostEditor();
                DevExpress.XtraEditors.ButtonEdit editor = (DevExpress.XtraEditors.ButtonEdit)sender;
                if (TeldaRia.Tools.getstring(editor.OldEditValue) == TeldaRia.Tools.getstring(editor.EditValue))
                    return;
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(editor.EditValue)))
                {
                    return;
                }

                ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST req = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                req.MenuNo = TeldaRia.Tools.Tamsayi(MenuNo);
                req.Kod = TeldaRia.Tools.getstring(editor.EditValue);
                req.DepoNo = TeldaRia.Tools.Tamsayi(DepoNo);
                req.EvrakTarihi = this.EvrakTarihi;
                req.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.KDVDahilDegil;
                TeldaRia.DefaultReturn ret = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, req);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], TeldaRia.Tools.getstring(editor.EditValue));
                    gridviewvirman.ShowEditor();
                    return;

                }

                var stok = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(ret.Sonuc);
                row.isim = stok.sto_isim;
                row.birim1 = stok.sto_birim1_ad;
                row.birim2 = stok.sto_birim2_ad;
                row.birim3 = stok.sto_birim3_ad;
                row.birim4 = stok.sto_birim4_ad;
                row.birimfiyat = stok.BirimFiyat;
                row.VergiOrani = stok.vergi.vergiorani;
                row.VergiPointer = stok.vergi.vergipointer;
                row.VergiYuzde = stok.vergi.vergiyuzde;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the kod from the row object, so it sees only a value already posted to the row,
        /// and updates isim alone from the reply.
        /// </summary>
        private void btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                if (string.IsNullOrEmpty(row.kod))
                {
                    return;
                }

                ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST req = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                req.MenuNo = TeldaRia.Tools.Tamsayi(MenuNo);
                req.Kod = TeldaRia.Tools.getstring(row.kod);
                req.DepoNo = TeldaRia.Tools.Tamsayi(DepoNo);
                req.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.KDVDahilDegil;
                TeldaRia.DefaultReturn ret = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, req);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;

                }

                var stok = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(ret.Sonuc);
                row.isim = stok.sto_isim;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btnkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The text from before the lookup is kept so SatirBilgileriniGetir can tell
                // whether the pick changed the kod.
                string oldValue = TeldaRia.Tools.getstring(this.gridviewvirman.ActiveEditor.Text);
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this._Form);
                // Tag, read as an integer, is passed along with the editor text as search value
                // and DepoNo.
                TeldaRia.DefaultReturn ret = mdlstok.StokKoduArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), this.gridviewvirman.ActiveEditor.Text, DepoNo);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;

                }

                // The JSON reply becomes a DataTable shown in the F10 dialog, sized and placed
                // from this control's Size and Location.
                System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(ret.Sonuc);
                using (F10 ff10 = new F10(dt, this.Size, this.Location))
                {
                    SharedForms.Loading.Close();
                    ff10.ShowDialog();
                    // When ff10.selected is set, the value from GetValue(0) is taken as the new
                    // kod.
                    if (ff10.selected)
                    {
                        // The cell is set first; SatirBilgileriniGetir then fills the rest of the
                        // row from the lookup for the same value.
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], TeldaRia.Tools.getstring(ff10.GetValue(0)));
                        SatirBilgileriniGetir(oldValue, TeldaRia.Tools.getstring(ff10.GetValue(0)));
                    }

                    ff10.Dispose();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same lookup as btnkod_EditValueChanged: reads kod from the focused row and updates only
        /// isim.
        /// </summary>
        private void btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                if (string.IsNullOrEmpty(row.kod))
                {
                    return;
                }

                ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST req = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                req.MenuNo = TeldaRia.Tools.Tamsayi(MenuNo);
                req.Kod = TeldaRia.Tools.getstring(row.kod);
                req.DepoNo = TeldaRia.Tools.Tamsayi(DepoNo);
                req.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.KDVDahilDegil;
                TeldaRia.DefaultReturn ret = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, req);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;

                }

                var stok = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(ret.Sonuc);
                row.isim = stok.sto_isim;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                DevExpress.XtraEditors.ButtonEdit editor = (DevExpress.XtraEditors.ButtonEdit)sender;
                // OldEditValue is the value from when editing began, so Enter on an unchanged kod
                // skips the lookup in SatirBilgileriniGetir but still clears HataliKod.
                SatirBilgileriniGetir(TeldaRia.Tools.getstring(editor.OldEditValue), TeldaRia.Tools.getstring(editor.EditValue));
            }
        }

        /// <summary>
        /// Clears the four birim fields and birimfiyat of the focused row; kod, isim, the Vergi
        /// fields and the miktar values stay. Any error, e.g. no focused row, is ignored.
        /// </summary>
        public void SatirTemizle()
        {
            try
            {
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                row.birim1 = string.Empty;
                row.birim2 = string.Empty;
                row.birim3 = string.Empty;
                row.birim4 = string.Empty;
                row.birimfiyat = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts the value typed in unit 1 to units 2, 3 and 4 for the row's kod, e.g. typing 10
        /// calls StokBirimHesapla with source 1, value 10 and targets 2, 3 and 4. The value comes
        /// from the active editor text, and all three calls finish before any cell is written, so
        /// an error in one leaves every other column as it was.
        /// </summary>
        void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string skod = TeldaRia.Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal m2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 1, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                decimal m3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 1, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                decimal m4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 1, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the miktar1 handler with unit 2 as source; writes miktar1, miktar3 and miktar4.
        /// </summary>
        void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string skod = TeldaRia.Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal m1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 2, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                decimal m3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 2, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                decimal m4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 2, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the miktar1 handler with unit 3 as source; writes miktar1, miktar2 and miktar4.
        /// </summary>
        void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string skod = TeldaRia.Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal m1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 3, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                decimal m2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 3, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                decimal m4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 3, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], m4);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the miktar1 handler with unit 4 as source; writes miktar1, miktar2 and miktar3.
        /// </summary>
        void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string skod = TeldaRia.Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal m1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 4, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                decimal m2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 4, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                decimal m3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, skod, 4, TeldaRia.Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], m1);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], m2);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], m3);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared path for kod entry from btnkod_KeyDown and from the kod and isim lookups.
        /// HataliKod is cleared first, so an unchanged or empty kod counts as valid; only a failed
        /// StokBilgileri reply sets it again and clears the birim fields and birimfiyat through
        /// SatirTemizle.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                HataliKod = false;
                if (OldValue != NewValue)
                {
                    var row = (ReelClassLibrary.MIKRO.ORTAK.STOK_VIRMAN_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                    // An empty new kod returns before RefreshData and ShowEditor, and the row
                    // keeps its earlier details.
                    if (string.IsNullOrEmpty(NewValue)) return;

                    ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST req = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                    req.MenuNo = TeldaRia.Tools.Tamsayi(MenuNo);
                    req.Kod = NewValue;
                    req.DepoNo = TeldaRia.Tools.Tamsayi(DepoNo);
                    req.EvrakTarihi = EvrakTarihi;
                    req.CariKod = TeldaRia.Tools.getstring(CariKod);
                    req.KdvTipi = ReelClassLibrary.ORTAK.ENUM.KDVTIPLERI.KDVDahilDegil;
                    TeldaRia.DefaultReturn ret = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, req);
                    if (!ret.Basarili)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        HataliKod = true;
                        SatirTemizle();
                        return;

                    }
                    HataliKod = false;
                    var stok = Newtonsoft.Json.JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(ret.Sonuc);
                    // kod is set from NewValue here, so the row holds the code that the copied
                    // details belong to.
                    row.kod = NewValue;
                    row.isim = stok.sto_isim;
                    row.birim1 = stok.sto_birim1_ad;
                    row.birim2 = stok.sto_birim2_ad;
                    row.birim3 = stok.sto_birim3_ad;
                    row.birim4 = stok.sto_birim4_ad;
                    row.birimfiyat = stok.BirimFiyat;
                    row.VergiOrani = stok.vergi.vergiorani;
                    row.VergiPointer = stok.vergi.vergipointer;
                    row.VergiYuzde = stok.vergi.vergiyuzde;

                    // The project code is copied only when the reply has one that differs from
                    // ProjeKodu: reply P2 with ProjeKodu P1 sets projekodu to P2, while P1 or an
                    // empty reply leaves the cell as it was.
                    if (!string.IsNullOrEmpty(stok.ProjeKodu) && stok.ProjeKodu != this.ProjeKodu)
                        row.projekodu = stok.ProjeKodu;
                }
                // RefreshData makes the grid reread the row fields set above before the editor
                // reopens.
                gridviewvirman.RefreshData();
                gridviewvirman.ShowEditor();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Searches project codes with the current editor text and writes the value from
        /// GetValue(0) into projekodu. Here the owning form, not this control, is disabled while a
        /// message or the dialog is shown.
        /// </summary>
        void btnprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string oldValue = TeldaRia.Tools.getstring(this.gridviewvirman.ActiveEditor.Text);

                TeldaRia.DefaultReturn ret = mdlproje.ProjeKoduArama(TeldaRia.Utilities.Oturum.o, MenuNo, "", oldValue);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._Form.Enabled = true;
                    return;

                }

                System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(ret.Sonuc);
                using (F10 ff10 = new F10(dt, this.Size, this.Location))
                {
                    SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    ff10.ShowDialog();
                    if (ff10.selected)
                    {
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["projekodu"], TeldaRia.Tools.getstring(ff10.GetValue(0)));
                        gridviewvirman.ShowEditor();
                    }

                    ff10.Dispose();
                    // _Form is enabled again inside the using block; an exception from the dialog
                    // reaches the catch, which also enables it again.
                    _Form.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this._Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._Form.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the projekodu lookup, using mdlsrm.SrmKoduArama and writing the value from
        /// GetValue(0) into srmkodu.
        /// </summary>
        private void btnsrmkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string oldValue = TeldaRia.Tools.getstring(this.gridviewvirman.ActiveEditor.Text);

                TeldaRia.DefaultReturn ret = mdlsrm.SrmKoduArama(TeldaRia.Utilities.Oturum.o, MenuNo, oldValue);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this._Form.Enabled = true;
                    return;

                }

                System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(ret.Sonuc);
                using (F10 ff10 = new F10(dt, this.Size, this.Location))
                {
                    SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    ff10.ShowDialog();
                    if (ff10.selected)
                    {
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["srmkodu"], TeldaRia.Tools.getstring(ff10.GetValue(0)));
                        gridviewvirman.ShowEditor();
                    }

                    ff10.Dispose();
                    _Form.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this._Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._Form.Enabled = true;
            }
        }

        /// <summary>
        /// Searches by isim with the editor text, then writes the value from GetValue(0) into kod,
        /// not isim; SatirBilgileriniGetir then fills isim and the other fields.
        /// </summary>
        void btnisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string oldValue = TeldaRia.Tools.getstring(this.gridviewvirman.ActiveEditor.Text);

                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this._Form);
                TeldaRia.DefaultReturn ret = mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, MenuNo, this.gridviewvirman.ActiveEditor.Text, DepoNo);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On this failure path the message is shown without disabling the control.
                    return;
                }

                System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(ret.Sonuc);
                using (F10 ff10 = new F10(dt, this.Size, this.Location))
                {
                    SharedForms.Loading.Close();
                    ff10.ShowDialog();
                    if (ff10.selected)
                    {
                        // The previous kod is read before the cell is overwritten so
                        // SatirBilgileriniGetir can compare the old and new values.
                        string eskiKod = TeldaRia.Tools.getstring(this.gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], TeldaRia.Tools.getstring(ff10.GetValue(0)));
                        SatirBilgileriniGetir(eskiKod, TeldaRia.Tools.getstring(ff10.GetValue(0)));
                    }

                    ff10.Dispose();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same zero-blanking rule as gridviewvirman_CustomColumnDisplayText, with the
        /// same event argument type.
        /// </summary>
        private void gridviewvirman_ShownEditor(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (TeldaRia.Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Shows an empty cell instead of 0.00 in any miktar column whose value converts to zero;
        /// only the displayed text changes, and the stored value stays 0.
        /// </summary>
        private void gridviewvirman_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (TeldaRia.Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Runs for keys pressed in the grid, and posts the active editor first so the kod checks
        /// below see the typed value. Enter or Tab on kod while HataliKod is true keeps focus on
        /// kod and marks the key handled; on the last visible column of the last row it either
        /// returns to kod when that row has no kod or adds a row and moves to its first column.
        /// </summary>
        private void gridcontrolvirman_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl editor = sender as GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = editor.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (view.FocusedColumn.FieldName == "kod" && HataliKod == true)
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                }
                else if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    // A last row without a kod sends focus back to kod instead of adding another
                    // row.
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                    {
                        view.FocusedColumn = view.Columns["kod"];
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        SatirEkle();
                    }

                    // After SatirEkle, focus moves to the next row, and the editor opens on that
                    // row's first visible column.
                    view.MoveNext();
                    view.FocusedColumn = view.GetVisibleColumn(0);
                    view.ShowEditor();
                }
            }
        }
    }
}
