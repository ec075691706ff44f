/*
 * Grid control for entering the lines of a stock document, bound to a plain list of
 * STOK_EKSIKFAZLA_SATIR_BILGILERI rows. After construction the host must call Init, which creates
 * the model objects, attaches the lookup and quantity editors to their columns by field name, and
 * restores the saved layout. A stock code reaches a row through typing plus Enter/Tab or an F10
 * search; both paths end in SatirBilgileriniGetir, which fills name, units, price and tax from
 * mdlstok.StokBilgileri. A quantity typed in any of the four unit columns is converted into the
 * other three through StokBirimHesapla. SatirBilgileriniGetir sets the HataliKod flag, and the key
 * handler reads it to keep the cursor in the code column after a failed lookup.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.ORTAK;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace BririLix.UserControl
{
    public partial class UC_StokEksikFazlaGirisGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form given to Init; it owns the Loading window and is disabled while the project
        /// and responsibility-centre dialogs are open.
        /// </summary>
        Form _Form;
        /// <summary>
        /// Set by Init; becomes part of the layout file name and is sent with the stock requests
        /// and the project, responsibility-centre and name searches.
        /// </summary>
        int MenuNo;

        /// <summary>
        /// Set by the host; SatirBilgileriniGetir compares it with the project code returned for a
        /// stock and copies that code into the row only when the two differ.
        /// </summary>
        public string ProjeKodu { get; set; }
        public string CariKod { get; set; }
        public string SrmMerkeziKodu { get; set; }
        /// <summary>
        /// Warehouse number sent with every stock information request and with the code and name
        /// searches.
        /// </summary>
        public int DepoNo { get; set; }
        /// <summary>
        /// Document date, sent with the stock request built in SatirBilgileriniGetir.
        /// </summary>
        public DateTime EvrakTarihi { get; set; }

        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Starts true and is set only by SatirBilgileriniGetir: false on entry and true when the
        /// stock lookup fails; while true, Enter and Tab in the code column are swallowed.
        /// </summary>
        bool HataliKod = true;

        /// <summary>
        /// The models stay null until Init creates them, so any lookup or conversion before Init
        /// throws and is handled by that handler's catch block.
        /// </summary>
        STOKLAR_MDL mdlstok;
        PROJELER_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsrm;
        mdl_373 mdl;

        /// <summary>
        /// The list bound to the grid; EvrakTemizle and EvrakDegisti replace the instance rather
        /// than clearing it, so a reference taken earlier through dsdata keeps pointing at the old
        /// rows.
        /// </summary>
        List<STOK_EKSIKFAZLA_SATIR_BILGILERI> data;

        public event EventHandler EvrakBolumuneGec;

        public List<int> dsgiriscikis;

        /// <summary>
        /// Binding an empty list and calling PopulateColumns creates one column per row property,
        /// which is what lets Init later find columns such as "kod" and "miktar1" by field name.
        /// </summary>
        public UC_StokEksikFazlaGirisGrid()
        {
            InitializeComponent();
            data = new List<STOK_EKSIKFAZLA_SATIR_BILGILERI>();
            gridcontrolvirman.DataSource = data;
            gridviewvirman.PopulateColumns();
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so the grid is unbound and rebound to make
        /// it read the current list, whether it is a new instance or the same list with rows added.
        /// </summary>
        void RefreshGrid()
        {
            gridcontrolvirman.DataSource = null;
            gridcontrolvirman.DataSource = data;
            gridviewvirman.RefreshData();
        }

        /// <summary>
        /// Writes the layout to LayOutFolder\{MenuNo}_{userid}_{view name}.xml; with menu 12 and
        /// user 5 the file is "12_5_gridviewvirman.xml". Any failure, such as a missing folder, is
        /// silently ignored.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                string layoutFile = Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
                gridviewvirman.SaveLayoutToXml(layoutFile);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reads the file that GorunumKaydet writes for the same menu and user; when the file does
        /// not exist the exception is swallowed and the columns keep their populated defaults.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string layoutFile = Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewvirman.Name + ".xml";
                gridviewvirman.RestoreLayoutFromXml(layoutFile);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns the live list itself, so the host reads the rows exactly as edited in the grid.
        /// </summary>
        public List<STOK_EKSIKFAZLA_SATIR_BILGILERI> dsdata => data;

        /// <summary>
        /// Leaves the grid with no rows at all; a caller that wants an editable row has to call
        /// SatirEkle afterwards.
        /// </summary>
        public void EvrakTemizle()
        {
            data = new List<STOK_EKSIKFAZLA_SATIR_BILGILERI>();
            RefreshGrid();
        }

        /// <summary>
        /// Puts the cursor in the first visible column of the last row and opens its editor, so
        /// typing can start at once.
        /// </summary>
        public void GridFocus()
        {
            gridviewvirman.Focus();
            gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
            gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
            gridviewvirman.ShowEditor();
        }

        /// <summary>
        /// Adds a blank row only when no row has an empty code, so repeated calls never stack blank
        /// rows; a Guid.Empty recordguid marks the row as not yet stored, which SatirSil relies on.
        /// </summary>
        public void SatirEkle()
        {
            // The match is on string.Empty exactly; a row whose kod is null does not count as
            // blank.
            var bosrow = data.Find(x => x.kod == string.Empty);
            if (bosrow == null)
            {
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = new STOK_EKSIKFAZLA_SATIR_BILGILERI();
                row.recordguid = Guid.Empty;
                row.kod = string.Empty;
                data.Add(row);
                RefreshGrid();
            }

            // Focus goes to the last row, which is the new row when one was just added.
            gridviewvirman.FocusedRowHandle = gridviewvirman.RowCount - 1;
            gridviewvirman.FocusedColumn = gridviewvirman.GetVisibleColumn(0);
            gridviewvirman.ShowEditor();
        }

        /// <summary>
        /// Deletes the focused row; a row that was never stored (recordguid Guid.Empty) is only
        /// removed from the grid, while a stored row is first deleted through mdl.SatirSil using
        /// the document series, sequence number and the row's guid.
        /// </summary>
        public void SatirSil(string _seri, int _sira, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (gridviewvirman.FocusedRowHandle < 0) return;
            STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
            if (row.recordguid == Guid.Empty)
            {
                gridviewvirman.DeleteRow(gridviewvirman.FocusedRowHandle);
            }
            else
            {
                mdl.SatirSil(Oturum.o, sthevraktip, sthcins, _seri, _sira, row.recordguid);
                gridviewvirman.DeleteRow(gridviewvirman.FocusedRowHandle);

            }

            // The count check relies on DeleteRow removing the item from the bound list; when the
            // last row is gone a blank one is added so the grid stays editable.
            if (data.Count == 0)
                SatirEkle();
        }

        /// <summary>
        /// Loads the document with the given series and sequence number, binds its rows to the grid
        /// and returns it; on a failed request it shows the message and returns null, so callers
        /// must check the result.
        /// </summary>
        public STOK_EKSIKFAZLA_EVRAK EvrakDegisti(string _seri, int _sira, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            STOK_EKSIKFAZLA_EVRAK ret = new STOK_EKSIKFAZLA_EVRAK();
            ret.SATIR_BILGILERI = new List<STOK_EKSIKFAZLA_SATIR_BILGILERI>();
            ret.EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
            data = new List<STOK_EKSIKFAZLA_SATIR_BILGILERI>();
            DefaultReturn dr = mdl.EvrakGetir(Oturum.o, sthevraktip, sthcins, _seri, _sira);
            if (!dr.Basarili)
            {
                Loading.Close();
                // The control is disabled while the modal message is showing and enabled again
                // after it closes, a pattern shared by most error paths in this class.
                Enabled = false;
                tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return null;
            }

            // The deserialized document replaces the object built above, and its row list becomes
            // the new bound list.
            ret = JsonConvert.DeserializeObject<STOK_EKSIKFAZLA_EVRAK>(dr.Sonuc);
            data = ret.SATIR_BILGILERI;
            // EskiEvrak is true when the loaded document has at least one row; for example, 3 rows
            // give true and 0 rows give false.
            if (data.Count == 0)
                ret.EVRAK_BILGILERI.EskiEvrak = false;
            else
                ret.EVRAK_BILGILERI.EskiEvrak = true;
            RefreshGrid();
            return ret;
        }

        /// <summary>
        /// Must run once after construction and before any editing: it stores the host, menu number
        /// and caption, creates the models and assigns a repository editor to each column it looks
        /// up by field name.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            this._Form = _form;
            // The form title becomes the caption of every message box this control shows.
            Text = _form.Text;
            MenuNo = _menuno;
            mdlstok = new STOKLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            mdl = new mdl_373(Oturum.o, Oturum.o.session);

            #region Kod


            RepositoryItemButtonEdit btnkod = new RepositoryItemButtonEdit();
            RepositoryItemButtonEdit _miktar1 = new RepositoryItemButtonEdit();
            RepositoryItemButtonEdit _miktar2 = new RepositoryItemButtonEdit();
            RepositoryItemButtonEdit _miktar3 = new RepositoryItemButtonEdit();
            RepositoryItemButtonEdit _miktar4 = new RepositoryItemButtonEdit();
            // The ellipsis button, also reachable with F10, opens the stock code search in
            // btnkod_ButtonClick.
            btnkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnkod.Buttons[0].Kind = ButtonPredefines.Ellipsis;

            btnkod.ButtonClick += btnkod_ButtonClick;
            // Enter or Tab in the code editor triggers the stock lookup through btnkod_KeyDown.
            btnkod.KeyDown += btnkod_KeyDown;
            gridviewvirman.Columns["kod"].ColumnEdit = btnkod;

            _miktar1.EditValueChanged += _miktar1_EditValueChanged;
            // In buffered mode with a 500 ms delay, EditValueChanged fires only after typing has
            // paused for half a second, so a burst of keystrokes leads to one round of three
            // StokBirimHesapla calls instead of one per key.
            _miktar1.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            _miktar1.EditValueChangedDelay = 500;
            _miktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Quantities display with two decimals, so 12.5 appears as 12.50 in the current
            // culture's format; zero is blanked by gridviewvirman_CustomColumnDisplayText.
            _miktar1.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar1"].ColumnEdit = _miktar1;

            _miktar2.EditValueChanged += _miktar2_EditValueChanged;
            _miktar2.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            _miktar2.EditValueChangedDelay = 500;
            _miktar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar2.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar2"].ColumnEdit = _miktar2;


            _miktar3.EditValueChanged += _miktar3_EditValueChanged;
            _miktar3.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            _miktar3.EditValueChangedDelay = 500;
            _miktar3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar3.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar3"].ColumnEdit = _miktar3;

            _miktar4.EditValueChanged += _miktar4_EditValueChanged;
            _miktar4.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            _miktar4.EditValueChangedDelay = 500;
            _miktar4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _miktar4.DisplayFormat.FormatString = "N2";
            gridviewvirman.Columns["miktar4"].ColumnEdit = _miktar4;



            #endregion
            #region Proje Kodu

            
            // Project code column: F10 or the ellipsis opens a project search, and the chosen code
            // is written into the cell.
            RepositoryItemButtonEdit btnprojekodu = new RepositoryItemButtonEdit();
            btnprojekodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnprojekodu.Buttons[0].Kind = ButtonPredefines.Ellipsis;
            btnprojekodu.ButtonClick += btnprojekodu_ButtonClick;
            gridviewvirman.Columns["projekodu"].ColumnEdit = btnprojekodu;

            #endregion
            #region Sorumluluk Merkezi

            // Responsibility-centre column, with the same search-and-pick behaviour as the project
            // code column.
            RepositoryItemButtonEdit btnsrmkodu = new RepositoryItemButtonEdit();
            btnsrmkodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnsrmkodu.Buttons[0].Kind = ButtonPredefines.Ellipsis;
            btnsrmkodu.ButtonClick += btnsrmkodu_ButtonClick;
            gridviewvirman.Columns["srmkodu"].ColumnEdit = btnsrmkodu;

            #endregion
            #region Stok Adı

            // Name column: searching by name picks a stock and then fills the row as if its code
            // had been entered.
            RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnisim.Buttons[0].Kind = ButtonPredefines.Ellipsis;
            btnisim.ButtonClick += btnisim_ButtonClick;
            gridviewvirman.Columns["isim"].ColumnEdit = btnisim;

            #endregion

            // The layout is restored last, after all editors are attached to their columns.
            GorunumYukle();
        }

        void btnkod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                ButtonEdit btn = (ButtonEdit)sender;
                if (Tools.getstring(btn.OldEditValue) != Tools.getstring(btn.EditValue))
                {
                    STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                    if (string.IsNullOrEmpty(Tools.getstring(btn.EditValue))) return;
                    STOKREQUEST request = new STOKREQUEST();
                    request.MenuNo = Tools.Tamsayi(MenuNo);
                    request.Kod = Tools.getstring(btn.EditValue);
                    request.DepoNo = Tools.Tamsayi(DepoNo);
                    request.EvrakTarihi = EvrakTarihi;
                    request.KdvTipi = KDVTIPLERI.HARICAKDV;
                    DefaultReturn dr = mdlstok.StokBilgileri(Oturum.o, request);
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(btn.EditValue));
                        gridviewvirman.ShowEditor();
                        return;
                    }

                    STOKRESPONSE sonuc = JsonConvert.DeserializeObject<STOKRESPONSE>(dr.Sonuc);
                    row.isim = sonuc.sto_isim;
                    row.birim1 = sonuc.sto_birim1_ad;
                    row.birim2 = sonuc.sto_birim2_ad;
                    row.birim3 = sonuc.sto_birim3_ad;
                    row.birim4 = sonuc.sto_birim4_ad;
                    row.birimfiyat = sonuc.BirimFiyat;
                    row.VergiOrani = sonuc.vergi.vergiorani;
                    row.VergiPointer = sonuc.vergi.vergipointer;
                    row.VergiYuzde = sonuc.vergi.vergiyuzde;
                }

            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        void btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();

                if (string.IsNullOrEmpty(row.kod)) return;
                STOKREQUEST request = new STOKREQUEST();
                request.MenuNo = Tools.Tamsayi(MenuNo);
                request.Kod = Tools.getstring(row.kod);
                request.DepoNo = Tools.Tamsayi(DepoNo);
                request.KdvTipi = KDVTIPLERI.HARICAKDV;
                DefaultReturn dr = mdlstok.StokBilgileri(Oturum.o, request);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                STOKRESPONSE sonuc = JsonConvert.DeserializeObject<STOKRESPONSE>(dr.Sonuc);
                row.isim = sonuc.sto_isim;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Uses the text in the active editor as the search filter and shows the matches in an F10
        /// dialog; the first column of the chosen row becomes the code, and the row is then filled
        /// by SatirBilgileriniGetir.
        /// </summary>
        void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The typed text is kept as the old value, so choosing the same code that was
                // typed does not repeat the lookup.
                string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
                Loading.Show(Oturum.o, _Form);
                // The search receives the control's Tag converted by Tools.Tamsayi, not MenuNo.
                DefaultReturn dr = mdlstok.StokKoduArama(Oturum.o, Tools.Tamsayi(Tag), gridviewvirman.ActiveEditor.Text, DepoNo);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    F10 f10 = new F10(dt, Size, Location);
                    // The loading window is closed before the modal dialog so it does not stay
                    // over it.
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected)
                    {
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(f10.GetValue(0)));
                        SatirBilgileriniGetir(OldValue, Tools.getstring(f10.GetValue(0)));
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    f10.Dispose();
                }
            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        void btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                if (string.IsNullOrEmpty(row.kod)) return;
                STOKREQUEST request = new STOKREQUEST();
                request.MenuNo = Tools.Tamsayi(MenuNo);
                request.Kod = Tools.getstring(row.kod);
                request.DepoNo = Tools.Tamsayi(DepoNo);
                request.KdvTipi = KDVTIPLERI.HARICAKDV;
                DefaultReturn dr = mdlstok.StokBilgileri(Oturum.o, request);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                STOKRESPONSE sonuc = JsonConvert.DeserializeObject<STOKRESPONSE>(dr.Sonuc);
                row.isim = sonuc.sto_isim;
            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter or Tab, compares the value the editor opened with against its current value and
        /// lets SatirBilgileriniGetir load the stock only when they differ.
        /// </summary>
        void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ButtonEdit btn = (ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(btn.OldEditValue), Tools.getstring(btn.EditValue));
            }
        }

        /// <summary>
        /// Clears the four unit names and the unit price of the focused row but keeps its code,
        /// name and tax fields; when no row is focused the null row throws and the exception is
        /// swallowed.
        /// </summary>
        public void SatirTemizle()
        {
            try
            {
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                row.birim1 = string.Empty;
                row.birim2 = string.Empty;
                row.birim3 = string.Empty;
                row.birim4 = string.Empty;
                row.birimfiyat = 0;
            }
            catch (Exception Hata)
            {


            }
        }

        /// <summary>
        /// Converts a quantity typed in unit 1 into units 2, 3 and 4; from the call pattern,
        /// StokBirimHesapla takes the code, the source unit, the amount and the target unit. Typing
        /// 10 here makes the calls 1→2, 1→3 and 1→4 and writes the three results into their
        /// columns.
        /// </summary>
        void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
           
                // PostEditor first stores the typed value in the row, so miktar1 itself is kept
                // alongside the computed columns.
                gridviewvirman.PostEditor();
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                
                    // The amount comes from the active editor's text rather than the row, so it is
                    // exactly what the user typed.
                    decimal miktar2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                    decimal miktar3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                    decimal miktar4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 1, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);

                    // The values are written with SetRowCellValue and not through the unit
                    // editors, so this does not trigger the other columns' EditValueChanged
                    // handlers.
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], miktar2);
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], miktar3);
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], miktar4);

               
            }
            catch (Exception Hata)
            {
            }
        }

        /// <summary>
        /// The same conversion starting from unit 2; here the local named miktar2 holds the 2→1
        /// result and is written to miktar1.
        /// </summary>
        void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
               
                    decimal miktar2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                    decimal miktar3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                    decimal miktar4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 2, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], miktar2);
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], miktar3);
                    gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], miktar4);

                
            }
            catch (Exception Hata)
            {
            }
        }
        /// <summary>
        /// The same conversion starting from unit 3, filling units 1, 2 and 4.
        /// </summary>
        void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal miktar1 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                decimal miktar4 = mdlstok.StokBirimHesapla(Oturum.o, kod, 3, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 4);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], miktar1);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], miktar2);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar4"], miktar4);
            }
            catch (Exception Hata)
            {


            }
        }

        /// <summary>
        /// The same conversion starting from unit 4, filling units 1, 2 and 3.
        /// </summary>
        void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewvirman.PostEditor();
                STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                string kod = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                decimal miktar1 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 2);
                decimal miktar3 = mdlstok.StokBirimHesapla(Oturum.o, kod, 4, Tools.getdeci(gridviewvirman.ActiveEditor.Text), 3);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar1"], miktar1);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar2"], miktar2);
                gridviewvirman.SetRowCellValue(gridviewvirman.FocusedRowHandle, gridviewvirman.Columns["miktar3"], miktar3);

            }
            catch (Exception Hata)
            {


            }
        }

        /// <summary>
        /// Loads stock data for a newly chosen code into the focused row and keeps HataliKod in
        /// step with the result; an unchanged code skips the lookup and only refreshes the row and
        /// reopens its editor.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                // Cleared first, so an unchanged or empty code never holds the cursor in the code
                // column; an empty code is handled by the key handler's last-column check instead.
                HataliKod = false;
                if (OldValue != NewValue)
                {
                    STOK_EKSIKFAZLA_SATIR_BILGILERI row = (STOK_EKSIKFAZLA_SATIR_BILGILERI)gridviewvirman.GetFocusedRow();
                    // An empty new code returns before the refresh at the end, so the row keeps
                    // whatever it held.
                    if (string.IsNullOrEmpty(NewValue)) return;
                    STOKREQUEST request = new STOKREQUEST();
                    request.MenuNo = Tools.Tamsayi(MenuNo);
                    request.Kod = NewValue;
                    request.DepoNo = Tools.Tamsayi(DepoNo);
                    request.EvrakTarihi = EvrakTarihi;
                    // Unlike the other stock requests, this one also carries the customer code and
                    // the document date.
                    request.CariKod = Tools.getstring(CariKod);
                    request.KdvTipi = KDVTIPLERI.HARICAKDV;
                    DefaultReturn dr = mdlstok.StokBilgileri(Oturum.o, request);
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After a failed lookup the row keeps the typed code but loses its units
                        // and price, and HataliKod makes Enter and Tab stay in the code column
                        // until a valid code is entered.
                        HataliKod = true;
                        SatirTemizle();
                        return;
                    }

                    HataliKod = false;
                    STOKRESPONSE sonuc = JsonConvert.DeserializeObject<STOKRESPONSE>(dr.Sonuc);
                    // NewValue is also written to row.kod, so the row holds the code that was
                    // actually looked up.
                    row.kod = NewValue;
                    row.isim = sonuc.sto_isim;
                    row.birim1 = sonuc.sto_birim1_ad;
                    row.birim2 = sonuc.sto_birim2_ad;
                    row.birim3 = sonuc.sto_birim3_ad;
                    row.birim4 = sonuc.sto_birim4_ad;
                    row.birimfiyat = sonuc.BirimFiyat;
                    row.VergiOrani = sonuc.vergi.vergiorani;
                    row.VergiPointer = sonuc.vergi.vergipointer;
                    row.VergiYuzde = sonuc.vergi.vergiyuzde;
                    // For example, with ProjeKodu "P1": a stock that returns "P2" sets the row's
                    // project code to "P2", while one that returns "" or "P1" leaves it unchanged.
                    if (!string.IsNullOrEmpty(sonuc.ProjeKodu) && sonuc.ProjeKodu != ProjeKodu)
                    {
                        row.projekodu = sonuc.ProjeKodu;
                    }


                }

                // The row's properties were set directly on the object, so the view has to reread
                // the data to show them.
                gridviewvirman.RefreshData();
                gridviewvirman.ShowEditor();
            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Uses the editor text as the filter for a project search and writes the first column of
        /// the chosen row into projekodu; no stock lookup follows.
        /// </summary>
        void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);

                // The second search argument is passed as an empty string.
                DefaultReturn dr = mdlproje.ProjeKoduArama(Oturum.o, MenuNo, "", OldValue);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    F10 f10 = new F10(dt, Size, Location);
                    Loading.Close();
                    // The host form, not only this control, stays disabled while the dialog is
                    // open and is enabled again afterwards.
                    _Form.Enabled = false;
                    f10.ShowDialog();
                    if (f10.selected)
                    {
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["projekodu"], Tools.getstring(f10.GetValue(0)));
                        gridviewvirman.ShowEditor();
                    }
                    f10.Dispose();
                    _Form.Enabled = true;
                }
            }
            catch (Exception Hata)
            {
                Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the editor text as the filter for a responsibility-centre search and writes the
        /// first column of the chosen row into srmkodu.
        /// </summary>
        void btnsrmkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);

                DefaultReturn dr = mdlsrm.SrmKoduArama(Oturum.o, MenuNo, OldValue);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    F10 f10 = new F10(dt, Size, Location);
                    Loading.Close();
                    _Form.Enabled = false;
                    f10.ShowDialog();
                    if (f10.selected)
                    {
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["srmkodu"], Tools.getstring(f10.GetValue(0)));
                        gridviewvirman.ShowEditor();
                    }
                    f10.Dispose();
                    _Form.Enabled = true;
                }
            }
            catch (Exception Hata)
            {
                Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Searches stocks by the text typed in the name column; a chosen stock's code is written
        /// to kod and the row is filled through SatirBilgileriniGetir.
        /// </summary>
        void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string OldValue = Tools.getstring(gridviewvirman.ActiveEditor.Text);
                Loading.Show(Oturum.o, _Form);
                // This search passes MenuNo, whereas the code search passes the control's Tag.
                DefaultReturn dr = mdlstok.StokIsmiArama(Oturum.o, MenuNo, gridviewvirman.ActiveEditor.Text, DepoNo);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    F10 f10 = new F10(dt, Size, Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected)
                    {

                        // The code held before the choice is read first, so choosing the stock
                        // already on the row skips the lookup.
                        string m = Tools.getstring(gridviewvirman.GetFocusedRowCellValue(gridviewvirman.Columns["kod"]));
                        gridviewvirman.SetFocusedRowCellValue(gridviewvirman.Columns["kod"], Tools.getstring(f10.GetValue(0)));
                        SatirBilgileriniGetir(m, Tools.getstring(f10.GetValue(0)));
                    }
                    f10.Dispose();
                }
            }
            catch (Exception Hata)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void gridviewvirman_ShownEditor(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            if (Tools.getdeci(e.Value) == 0)
                    e.DisplayText = "";
        }

        /// <summary>
        /// Shows zero quantities in the four unit columns as empty text, so 0 appears blank while
        /// 2.5 appears as 2.50; only the display changes, not the stored value.
        /// </summary>
        private void gridviewvirman_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
                if (Tools.getdeci(e.Value) == 0)
                    e.DisplayText = "";

        }

        #region Grid

        /// <summary>
        /// Handles Enter and Tab for the whole grid: it keeps the cursor in the code column after a
        /// failed lookup and adds a new row when the user moves past the last column of the last
        /// row.
        /// </summary>
        private void gridcontrolvirman_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl grid = sender as GridControl;
            GridView view = grid.FocusedView as GridView;
            // The open editor's value is posted before any check, so the code read below is what
            // was just typed.
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Marking the key as handled swallows it, so the cursor cannot leave a code that
                // failed to load.
                if (view.FocusedColumn.FieldName == "kod" && HataliKod)
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                }
                else if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    // A row without a code is not completed; the cursor goes back to its code
                    // column and no new row is added.
                    if (string.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                    {
                        view.FocusedColumn = view.Columns["kod"];
                        e.Handled = true;
                        return;
                    }

                    // SatirEkle adds a blank row or reuses an existing one; the view then steps to
                    // the next row and opens the first visible column for typing.
                    SatirEkle();
                    view.MoveNext();
                    view.FocusedColumn = view.GetVisibleColumn(0);
                    view.ShowEditor();
                }
            }
        }


        #endregion
    }
}
