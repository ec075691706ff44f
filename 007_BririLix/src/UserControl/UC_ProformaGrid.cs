/*
 * Hosts an editable grid of SIPARIS_SATIR_BILGILERI rows bound to the private list data, filling
 * rows from lookups on the mdlstok, mdlpro and mdlproje models. Init must run first: it stores the
 * form, MenuNo, order kind values and allowed row kinds, creates the models, attaches editors to
 * columns found by field name and restores the saved layout. Entering a kod with Enter or Tab, or
 * picking one in an F10 dialog, runs SatirBilgileriniGetir, which fills the focused row and sets
 * HataliKod, the flag ProcessGridKey checks before letting focus leave kod. Editing one miktar
 * column of a STOK row recomputes the other three.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.ENUM;
using static TeldaRia.Tools;
using TeldaRia.Utilities;

namespace BririLix.UserControl
{
    public partial class UC_ProformaGrid : XtraUserControl
    {
        /// <summary>
        /// Passed as DepoNo in every stock request and in the code and name searches; the host sets
        /// it, and nothing here changes it.
        /// </summary>
        public int DepoNo { get; set; }
        /// <summary>
        /// Sent with stock requests and used to narrow the project code search; getstring is
        /// applied before use, so a null value is passed on in its converted form.
        /// </summary>
        public string CariKod { get; set; }
        /// <summary>
        /// Copied into each new row by SatirEkle and sent with the SatirBilgileriniGetir request; a
        /// stock response only replaces a row's projekodu when it returns a different, non-empty
        /// code.
        /// </summary>
        public string ProjeKodu { get; set; }
        /// <summary>
        /// Copied into the stoksrmkodu of each row that SatirEkle creates; rows loaded by
        /// EvrakDegisti keep their own value.
        /// </summary>
        public string SrmMerkeziKodu { get; set; }
        /// <summary>
        /// Owner form passed to Loading.Show, and disabled while the project code dialog or its
        /// messages are open.
        /// </summary>
        Form _Form;
        /// <summary>
        /// Set by Init; sent with stock and project requests and used as the first part of the
        /// layout file name.
        /// </summary>
        int MenuNo;
        SIPARISTIPI SIPARISTIPI;
        SIPARISCINS SIPARISCINS;
        /// <summary>
        /// Allowed row kind values as integers; Init turns them into the cins dropdown, and
        /// SatirEkle uses the first one as the default kind, so the list must hold at least one
        /// value or First() throws.
        /// </summary>
        public List<int> dsSatirCins { get; set; }
        /// <summary>
        /// Copied into every new row by SatirEkle; changing it later does not touch rows already in
        /// the list.
        /// </summary>
        public DateTime TeslimTarihi { get; set; }
        /// <summary>
        /// Sent as EvrakTarihi only by the lookups in SatirBilgileriniGetir and btnkod_Validating;
        /// the other kod handlers build their request without it.
        /// </summary>
        public DateTime EvrakTarihi { get; set; }

        /// <summary>
        /// Raised by ProcessGridKey when Shift+Tab is pressed on the cins column of the first row,
        /// letting the host move focus out of the grid.
        /// </summary>
        public event EventHandler EvrakBolumuneGec;

        #region Models
        ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;
        ZallaNix.MIKRO.MDL.PROFORMA_SIPARISLER_MDL mdlpro;
        ZallaNix.MIKRO.MDL.PROJELER_MDL mdlproje;
        #endregion

        /// <summary>
        /// Shared helper whose MesajGoster shows every warning and error message in this control.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Starts true, so Enter or Tab on the kod column stays blocked until SatirBilgileriniGetir
        /// has run; it is cleared when that method starts and set again only when a stock lookup
        /// fails.
        /// </summary>
        bool HataliKod = true;
        /// <summary>
        /// Backing list of the grid; it is replaced rather than cleared by EvrakTemizle and
        /// EvrakDegisti, which is why RefreshGrid rebinds the control.
        /// </summary>
        List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> data;

        public UC_ProformaGrid()
        {
            // The designer creates the grid and wires ProcessGridKey, ShowingEditor and
            // CustomColumnDisplayText before the data source is set below.
            InitializeComponent();
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            // PopulateColumns builds one column per property of SIPARIS_SATIR_BILGILERI; Init and
            // the handlers look those columns up by field name, such as "kod" or "miktar1", so a
            // missing property gives a null column.
            gridcontrolsiparis.DataSource = data; gridviewsiparis.PopulateColumns();
        }

        /// <summary>
        /// Returns the list the grid currently shows; a reference taken before EvrakTemizle or
        /// EvrakDegisti keeps the old list and no longer matches the grid.
        /// </summary>
        public List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> dsData
        {
            get { return data; }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to bind to the new list when data has
        /// been replaced; assigning the same reference again might not rebind.
        /// </summary>
        private void RefreshGrid()
        {
            gridcontrolsiparis.DataSource = null;
            gridcontrolsiparis.DataSource = data;
            gridviewsiparis.RefreshData();
        }

        /// <summary>
        /// Writes the view layout to LayOutFolder\MenuNo_userid_gridviewsiparis.xml, for example
        /// "12_5_gridviewsiparis.xml" for menu 12 and user 5, so each user keeps a separate layout
        /// per menu. Any exception is swallowed.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                string LayOutData = Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.SaveLayoutToXml(LayOutData);
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Reads the same file name that GorunumKaydet writes; a missing or unreadable file raises
        /// an exception that is swallowed, leaving the columns from PopulateColumns. MenuNo must be
        /// set before the call, which Init does.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string LayOutData = Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.RestoreLayoutFromXml(LayOutData);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Replaces the list instead of clearing it, so a list previously taken from dsData keeps
        /// its old rows.
        /// </summary>
        public void EvrakTemizle()
        {
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            RefreshGrid();
        }

        /// <summary>
        /// Adds a blank row only when no row has kod equal to string.Empty, so pressing add
        /// repeatedly leaves one blank row; a row whose kod is null does not count as blank.
        /// </summary>
        public void SatirEkle()
        {
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI bos = data.Find(x => x.kod == string.Empty);
            if (bos == null)
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI sonuc=new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI();
                // Throws if dsSatirCins is null or empty, which is why Init has to run before the
                // first row is added.
                sonuc.cins = (SIPARISSATIRCINS)dsSatirCins.First();
                // Guid.Empty marks the row as unsaved; SatirSil deletes only rows carrying this
                // value.
                sonuc.recordguid = Guid.Empty;
                sonuc.kod = string.Empty;
                sonuc.TeslimTarihi = this.TeslimTarihi;
                sonuc.projekodu = ProjeKodu;
                sonuc.stoksrmkodu = SrmMerkeziKodu;
                data.Add(sonuc);
                RefreshGrid();
            }
            // Focuses the last row and its first visible column and opens the editor, whether or
            // not a row was added above.
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        /// <summary>
        /// Only rows whose recordguid is Guid.Empty are deleted; a focused row with any other
        /// recordguid is left in place. Nothing happens when no row is focused (negative handle).
        /// </summary>
        public void SatirSil()
        {
            if (gridviewsiparis.FocusedRowHandle < 0) return;
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI secili = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
            if (secili.recordguid == Guid.Empty)
            {
                gridviewsiparis.DeleteRow(gridviewsiparis.FocusedRowHandle);
            }
            // When no row is left, a blank one is added so the user always has a row to type into.
            if (data.Count == 0)
            {
                SatirEkle();
            }
        }

        /// <summary>
        /// Loads document _seri/_sira through mdlpro.EvrakGetir, using the SIPARISTIPI and
        /// SIPARISCINS stored by Init, and returns the deserialized SIPARIS_EVRAK with its rows
        /// bound to the grid, or null when the request fails.
        /// </summary>
        public ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK EvrakDegisti(string _seri, int _sira)
        {
            ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK evr = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK();
            evr.SATIR_BILGILERI = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();
            evr.EVRAK_BILGILERI = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK_BILGILERI();

          
            // The list is replaced before the request, so on failure data is already the new empty
            // list while the grid has not been rebound.
            data = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>();

            TeldaRia.DefaultReturn sonuc = mdlpro.EvrakGetir(Oturum.o, SIPARISTIPI, SIPARISCINS, _seri, _sira);
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                // The control is disabled while the message box is open and enabled again after it
                // returns; the other handlers use the same pattern.
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return null;
            }

            // The objects built at the start of the method are discarded here; the returned
            // document is the one from the JSON text in Sonuc.
            evr= JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_EVRAK>(sonuc.Sonuc);
            data = evr.SATIR_BILGILERI;
            // EskiEvrak reports whether the document has rows: zero rows gives false, and for
            // example three rows gives true.
            if (data.Count==0)
            {
                evr.EVRAK_BILGILERI.EskiEvrak = false;
            }
            else
            {
                evr.EVRAK_BILGILERI.EskiEvrak = true;
            }
            
            RefreshGrid();
            return evr;
        }

        /// <summary>
        /// Must be called once before the grid is used: every handler relies on the models created
        /// here, and every editor is attached by looking up a column by field name.
        /// </summary>
        public void Init(Form _form, int _menuno, SIPARISTIPI _siptip, SIPARISCINS _sipcins, List<int> _dscins)
        {
            _Form = _form;
            // this.Text becomes the title of every message box this control shows.
            this.Text = _form.Text;
            MenuNo = _menuno;
            SIPARISTIPI = _siptip;
            SIPARISCINS = _sipcins;
            dsSatirCins = _dscins;

            mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            mdlpro=new ZallaNix.MIKRO.MDL.PROFORMA_SIPARISLER_MDL();
            mdlproje = new ZallaNix.MIKRO.MDL.PROJELER_MDL();


            RepositoryItemImageComboBox cb_SatirCins = new RepositoryItemImageComboBox();
            cb_SatirCins.Items.Clear();
            // One dropdown item is created for each integer in dsSatirCins, built from its
            // SIPARISSATIRCINS cast and the integer itself, so the cins column only offers the
            // kinds the host allowed.
            foreach (int item in dsSatirCins)
            {
                cb_SatirCins.Items.Add(new ImageComboBoxItem((SIPARISSATIRCINS)item, item));
            }

            RepositoryItemButtonEdit btnkod = new RepositoryItemButtonEdit();
            RepositoryItemCalcEdit calcedit1 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit calcedit2 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit calcedit3 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit calcedit4 = new RepositoryItemCalcEdit();

            // F10 is the shortcut for the button; the Combo kind only changes the button glyph.
            // Pressing the button opens the code search in btnkod_ButtonClick.
            btnkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            btnkod.Buttons[0].Kind = ButtonPredefines.Combo;
            btnkod.ButtonClick += btnkod_ButtonClick;
            // KeyDown runs the stock lookup when Enter or Tab is pressed in the kod editor.
            btnkod.KeyDown += btnkod_KeyDown;
            gridviewsiparis.Columns["kod"].ColumnEdit = btnkod;
            gridviewsiparis.Columns["cins"].ColumnEdit = cb_SatirCins;

            // In Buffered mode, EditValueChanged fires only after typing has paused for
            // EditValueChangedDelay milliseconds (500), so the StokBirimHesapla calls do not run
            // on every keystroke.
            calcedit1.EditValueChanged += _miktar1_EditValueChanged;
            calcedit1.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            calcedit1.EditValueChangedDelay = 500;
            // Shows values with two decimals; CustomColumnDisplayText still blanks zero
            // quantities.
            calcedit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            calcedit1.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar1"].ColumnEdit = calcedit1;

            // Same buffered setup as miktar1, with a handler that takes miktar2 as the source
            // column.
            calcedit2.EditValueChanged += _miktar2_EditValueChanged;
            calcedit2.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            calcedit2.EditValueChangedDelay = 500;
            calcedit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            calcedit2.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar2"].ColumnEdit = calcedit2;

            // Same buffered setup, with miktar3 as the source column.
            calcedit3.EditValueChanged += _miktar3_EditValueChanged;
            calcedit3.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            calcedit3.EditValueChangedDelay = 500;
            calcedit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            calcedit3.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar3"].ColumnEdit = calcedit3;

            // Same buffered setup, with miktar4 as the source column.
            calcedit4.EditValueChanged += _miktar4_EditValueChanged;
            calcedit4.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            calcedit4.EditValueChangedDelay = 500;
            calcedit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            calcedit4.DisplayFormat.FormatString = "N2";
            gridviewsiparis.Columns["miktar4"].ColumnEdit = calcedit4;

            // Project code picker; clicking the button or pressing F10 opens the project search
            // dialog in btnprojekodu_ButtonClick.
            RepositoryItemButtonEdit btnprojekodu = new RepositoryItemButtonEdit();
            btnprojekodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            btnprojekodu.Buttons[0].Kind = ButtonPredefines.Combo;
            btnprojekodu.ButtonClick += btnprojekodu_ButtonClick;
            gridviewsiparis.Columns["projekodu"].ColumnEdit = btnprojekodu;

            // Name picker; the button searches stock by the name typed in the cell instead of by
            // code.
            RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            btnisim.Buttons[0].Kind = ButtonPredefines.Combo;
            btnisim.ButtonClick += btnisim_ButtonClick;
            gridviewsiparis.Columns["isim"].ColumnEdit = btnisim;

            // Runs last so the restored layout applies to columns that already have their editors
            // attached.
            GorunumYukle();
        }

        /// <summary>
        /// For STOK rows, searches stock names with the editor text through StokIsmiArama and shows
        /// the results in an F10 dialog; a selection writes the chosen code, taken from column 0,
        /// into kod and then loads the row through SatirBilgileriniGetir.
        /// </summary>
        private void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string val = getstring(gridviewsiparis.ActiveEditor.Text);
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                // The loading form opens before the switch; the STOK branch closes it before the
                // dialog or the warning is shown.
                BririLix.SharedForms.Loading.Show(Oturum.o, _Form);
                switch (row.cins)
                {
                    case SIPARISSATIRCINS.STOK:
                        TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokIsmiArama(Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!defretsatirstok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DataTable stok = JsonConvert.DeserializeObject<DataTable>(defretsatirstok.Sonuc);
                        F10 f10stok = new F10(stok, this.Size, this.Location);
                        BririLix.SharedForms.Loading.Close();
                        f10stok.ShowDialog();
                        if (f10stok.selected)
                        {
                            // The kod value is read before it is overwritten, so
                            // SatirBilgileriniGetir can compare old and new codes and skip the
                            // lookup when the same code is picked again.
                            string OldValue = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], getstring(f10stok.GetValue(0)));
                            SatirBilgileriniGetir(OldValue, getstring(f10stok.GetValue(0)));
                        }
                        f10stok.Dispose();
                        break;

                    case SIPARISSATIRCINS.DEMIRBAS:
                        break;

                    case SIPARISSATIRCINS.MASRAF:
                        break;

                    case SIPARISSATIRCINS.HIZMET:
                        break;

                    default:
                        break;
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
        /// Searches project codes for the current CariKod using the text typed in the cell, and
        /// writes the code picked in the F10 dialog into the projekodu column, then reopens the
        /// editor.
        /// </summary>
        private void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string val = getstring(gridviewsiparis.ActiveEditor.Text);
                TeldaRia.DefaultReturn defProje = mdlproje.ProjeKoduArama(Oturum.o,MenuNo,getstring(CariKod), val);
                if (!defProje.Basarili)
                {
                    SharedForms.Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, defProje.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable depo = JsonConvert.DeserializeObject<DataTable>(defProje.Sonuc);
                F10 f10 = new F10(depo, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The owner form stays disabled while the modal dialog is open and is enabled
                // again after the dialog has been disposed.
                _Form.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["projekodu"], getstring(f10.GetValue(0)));
                    gridviewsiparis.ShowEditor();
                }
                f10.Dispose();
                _Form.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// After miktar4 changes on a STOK row, computes miktar1, miktar2 and miktar3 by calling
        /// StokBirimHesapla with source index 4, the typed value and target indexes 1, 2 and 3. Any
        /// exception is swallowed, so a failed calculation leaves the other columns as they were.
        /// </summary>
        private void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Posting first commits the typed value to the row before the other cells are
                // written.
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (row.cins == SIPARISSATIRCINS.STOK)
                {
                    string stokkodu = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal deg1 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 4, getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal deg2 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 4, getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal deg3 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 4, getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], deg1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], deg2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], deg3);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same as the miktar4 handler with source index 3: targets 1, 2 and 4 are written to
        /// miktar1, miktar2 and miktar4.
        /// </summary>
        private void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (row.cins == SIPARISSATIRCINS.STOK)
                {
                    string stokkodu = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal deg1 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 3, getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal deg2 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 3, getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    // deg3 holds target index 4 here and is written to miktar4 below.
                    decimal deg3 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 3, getdeci(gridviewsiparis.ActiveEditor.Text), 4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], deg1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], deg2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], deg3);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Source index 2; targets 1, 3 and 4 are written to miktar1, miktar3 and miktar4.
        /// </summary>
        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (row.cins == SIPARISSATIRCINS.STOK)
                {
                    string stokkodu = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal deg1 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 2, getdeci(gridviewsiparis.ActiveEditor.Text), 1);
                    decimal deg2 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 2, getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal deg3 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 2, getdeci(gridviewsiparis.ActiveEditor.Text), 4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], deg1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], deg2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], deg3);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Source index 1; for example typing 10 in miktar1 calls StokBirimHesapla(…, 1, 10, 2),
        /// (…, 1, 10, 3) and (…, 1, 10, 4) and writes the results to miktar2, miktar3 and miktar4.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (row.cins == SIPARISSATIRCINS.STOK)
                {
                    string stokkodu = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    // The value comes from ActiveEditor.Text rather than the row, so it is the
                    // text currently shown in the miktar1 editor.
                    decimal deg1 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 1, getdeci(gridviewsiparis.ActiveEditor.Text), 2);
                    decimal deg2 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 1, getdeci(gridviewsiparis.ActiveEditor.Text), 3);
                    decimal deg3 = mdlstok.StokBirimHesapla(Oturum.o, stokkodu, 1, getdeci(gridviewsiparis.ActiveEditor.Text), 4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], deg1);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], deg2);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], deg3);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Loads stock data for NewValue into the focused row when the code has changed. It is
        /// called by the kod Enter/Tab handler and by both F10 pickers; nothing happens when
        /// OldValue equals NewValue, for example when "A1" is typed and "A1" is then picked in the
        /// dialog.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                // Cleared before any check, so an unchanged or empty code leaves HataliKod false
                // and ProcessGridKey lets focus move on.
                this.HataliKod = false;
                if (OldValue != NewValue)
                {
                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                    // An empty new code returns before the row is touched, without refreshing or
                    // reopening the editor.
                    if (string.IsNullOrEmpty(NewValue)) return;
                    switch (row.cins)
                    {
                        case SIPARISSATIRCINS.STOK:
                            // The request carries the control's CariKod, DepoNo, EvrakTarihi and
                            // ProjeKodu together with MenuNo, so the same code can return
                            // different values when these change.
                            ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST reqstok = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                            reqstok.MenuNo = Tamsayi(MenuNo);
                            reqstok.Kod = NewValue;
                            reqstok.CariKod = getstring(CariKod);
                            reqstok.DepoNo = Tamsayi(DepoNo);
                            reqstok.EvrakTarihi = EvrakTarihi;
                            reqstok.KdvTipi = KDVTIPLERI.HARICKDVDAHIL;
                            reqstok.ProjeKodu = getstring(ProjeKodu);
                            TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokBilgileri(Oturum.o, reqstok);
                            if (!defretsatirstok.Basarili)
                            {
                                SharedForms.Loading.Close();
                                tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // A failed lookup sets HataliKod and clears the row's stock fields
                                // with SatirTemizle, so Enter or Tab on kod stays blocked until a
                                // valid code is entered.
                                HataliKod = true;
                                SatirTemizle();
                                return;
                            }
                            HataliKod = false;
                            ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE resstok = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(defretsatirstok.Sonuc);
                            // kod is set here as well because the KeyDown path calls this method
                            // before the grid has written the edited value into the row.
                            row.kod = NewValue;
                            row.isim = resstok.sto_isim;
                            row.yabanciisim = resstok.sto_yabanci_isim;
                            row.kisaisim = resstok.sto_kisa_ismi;
                            row.birim1 = resstok.sto_birim1_ad;
                            row.birim2 = resstok.sto_birim2_ad;
                            row.birim3 = resstok.sto_birim3_ad;
                            row.birim4 = resstok.sto_birim4_ad;
                            row.birimfiyat = resstok.BirimFiyat;
                            row.VergiOrani = resstok.vergi.vergiorani;
                            row.VergiPointer = resstok.vergi.vergipointer;
                            row.VergiYuzde = resstok.vergi.vergiyuzde;
                            row.FiyatListeNo = resstok.FiyatListeNo;
                            // The row's projekodu changes only when the response has a non-empty
                            // code that differs from the control's ProjeKodu: with ProjeKodu "P1",
                            // a response of "P2" sets "P2", while "" or "P1" leaves the row's
                            // value unchanged.
                            if (!string.IsNullOrEmpty(resstok.ProjeKodu) && resstok.ProjeKodu != ProjeKodu)
                            {
                                row.projekodu = resstok.ProjeKodu;
                            }
                            break;

                        case SIPARISSATIRCINS.DEMIRBAS:
                            break;

                        case SIPARISSATIRCINS.MASRAF:
                            break;

                        case SIPARISSATIRCINS.HIZMET:
                            break;

                        default:
                            break;
                    }
                    // Runs for every row kind, including those whose case does nothing, so the
                    // grid shows the row as it now stands.
                    gridviewsiparis.RefreshData();
                    gridviewsiparis.ShowEditor();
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
        /// Only Enter and Tab start a lookup; other keys only edit the text. OldEditValue is the
        /// value the editor opened with, so returning to a cell and pressing Enter without changing
        /// it does nothing.
        /// </summary>
        private void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            // use the keydown event to control tab and enter navigation
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                DevExpress.XtraEditors.ButtonEdit el = (DevExpress.XtraEditors.ButtonEdit)sender;
                SatirBilgileriniGetir(getstring(el.OldEditValue), getstring(el.EditValue));
            }
        }

        /// <summary>
        /// Puts focus on the last row's first visible column and opens its editor, the same
        /// positioning SatirEkle uses after adding a row.
        /// </summary>
        public void GridFocus()
        {
            gridviewsiparis.Focus();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        /// <summary>
        /// Resets the stock fields of the focused row after a failed lookup but keeps kod, so the
        /// rejected code stays visible; miktar2, miktar3 and miktar4 are not reset. Exceptions,
        /// such as no focused row, are swallowed.
        /// </summary>
        private void SatirTemizle()
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                row.isim = string.Empty;
                row.miktar1 = decimal.Zero;
                row.birim1 = string.Empty;
                row.birim2 = string.Empty;
                row.birim3 = string.Empty;
                row.birim4 = string.Empty;
                row.birimfiyat = decimal.Zero;
                row.VergiOrani = decimal.Zero;
                row.VergiPointer = 0;
                row.VergiYuzde = decimal.Zero;
                gridviewsiparis.RefreshData();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Looks up the stock code when the kod editor value differs from the value it opened with;
        /// unlike SatirBilgileriniGetir it does not write kod, yabanciisim, kisaisim, FiyatListeNo
        /// or projekodu, and does not change HataliKod.
        /// </summary>
        private void btnkod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                DevExpress.XtraEditors.ButtonEdit el = (DevExpress.XtraEditors.ButtonEdit)sender;
                if (getstring(el.OldEditValue) != getstring(el.EditValue))
                {
                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                    if (string.IsNullOrEmpty(getstring(el.EditValue))) return;
                    switch (row.cins)
                    {
                        case SIPARISSATIRCINS.STOK:
                            ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST reqstok = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                            reqstok.MenuNo = Tamsayi(MenuNo);
                            reqstok.Kod = getstring(el.EditValue);
                            reqstok.CariKod = getstring(CariKod);
                            reqstok.DepoNo = Tamsayi(DepoNo);
                            reqstok.EvrakTarihi = EvrakTarihi;
                            reqstok.KdvTipi = KDVTIPLERI.HARICKDVDAHIL;
                            TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokBilgileri(Oturum.o, reqstok);
                            if (!defretsatirstok.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                // On a failed lookup the typed code is written back into kod,
                                // focus moves to the cins column and its editor opens.
                                gridviewsiparis.FocusedColumn = gridviewsiparis.Columns["cins"];
                                gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], getstring(el.EditValue));
                                gridviewsiparis.ShowEditor();
                                return;
                            }
                            ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE resstok = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(defretsatirstok.Sonuc);
                            row.isim = resstok.sto_isim;
                            row.birim1 = resstok.sto_birim1_ad;
                            row.birim2 = resstok.sto_birim2_ad;
                            row.birim3 = resstok.sto_birim3_ad;
                            row.birim4 = resstok.sto_birim4_ad;
                            row.birimfiyat = resstok.BirimFiyat;
                            row.VergiOrani = resstok.vergi.vergiorani;
                            row.VergiPointer = resstok.vergi.vergipointer;
                            row.VergiYuzde = resstok.vergi.vergiyuzde;
                            break;

                        case SIPARISSATIRCINS.DEMIRBAS:
                            break;

                        case SIPARISSATIRCINS.MASRAF:
                            break;

                        case SIPARISSATIRCINS.HIZMET:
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
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes only isim from a lookup on the code already stored in row.kod; an empty kod
        /// skips the request. The request is sent without EvrakTarihi.
        /// </summary>
        private void btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(row.kod)) return;
                switch (row.cins)
                {
                    case SIPARISSATIRCINS.STOK:
                        ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST reqstok = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                        reqstok.MenuNo = Tamsayi(MenuNo);
                        reqstok.Kod = getstring(row.kod);
                        reqstok.CariKod = getstring(CariKod);
                        reqstok.DepoNo = Tamsayi(DepoNo);
                        reqstok.KdvTipi = KDVTIPLERI.HARICKDVDAHIL;
                        TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokBilgileri(Oturum.o, reqstok);
                        if (!defretsatirstok.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE resstok = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(defretsatirstok.Sonuc);
                        row.isim = resstok.sto_isim;
                        break;

                    case SIPARISSATIRCINS.DEMIRBAS:
                        break;

                    case SIPARISSATIRCINS.MASRAF:
                        break;

                    case SIPARISSATIRCINS.HIZMET:
                        break;

                    default:
                        break;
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
        /// For STOK rows, opens the F10 code search filtered by the editor text. The text captured
        /// before the dialog becomes OldValue, so picking the code that was typed makes
        /// SatirBilgileriniGetir skip the lookup.
        /// </summary>
        private void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string val = getstring(gridviewsiparis.ActiveEditor.Text);
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                
                BririLix.SharedForms.Loading.Show(Oturum.o, _Form);
                switch (row.cins)
                {
                    case SIPARISSATIRCINS.STOK:
                        // The search uses ActiveEditor.Text again rather than val, so it sees the
                        // unconverted editor text.
                        TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokKoduArama(Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!defretsatirstok.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DataTable stok = JsonConvert.DeserializeObject<DataTable>(defretsatirstok.Sonuc);
                        F10 f10stok = new F10(stok, this.Size, this.Location);
                        BririLix.SharedForms.Loading.Close();
                        f10stok.ShowDialog();
                        if (f10stok.selected)
                        {
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], getstring(f10stok.GetValue(0)));
                            SatirBilgileriniGetir(val, getstring(f10stok.GetValue(0)));
                        }
                        f10stok.Dispose();
                        break;

                    case SIPARISSATIRCINS.DEMIRBAS:
                        break;

                    case SIPARISSATIRCINS.MASRAF:
                        break;

                    case SIPARISSATIRCINS.HIZMET:
                        break;

                    default:
                        break;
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
        /// Same lookup as btnkod_EditValueChanged: only isim is refreshed from row.kod, and an
        /// empty kod is skipped.
        /// </summary>
        private void btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI row = (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(row.kod)) return;
                switch (row.cins)
                {
                    case SIPARISSATIRCINS.STOK:
                        ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST reqstok = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                        reqstok.MenuNo = Tamsayi(MenuNo);
                        reqstok.Kod = getstring(row.kod);
                        reqstok.CariKod = getstring(CariKod);
                        reqstok.DepoNo = Tamsayi(DepoNo);
                        reqstok.KdvTipi = KDVTIPLERI.HARICKDVDAHIL;
                        TeldaRia.DefaultReturn defretsatirstok = mdlstok.StokBilgileri(Oturum.o, reqstok);
                        if (!defretsatirstok.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, defretsatirstok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE resstok = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.STOKLAR.STOKRESPONSE>(defretsatirstok.Sonuc);
                        row.isim = resstok.sto_isim;
                        break;

                    case SIPARISSATIRCINS.DEMIRBAS:
                        break;

                    case SIPARISSATIRCINS.MASRAF:
                        break;

                    case SIPARISSATIRCINS.HIZMET:
                        break;

                    default:
                        break;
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
        /// Blocks editing of cells that have no meaning for the focused row. A miktarN or birimN
        /// cell (N = 2, 3, 4) whose birimN is empty sends focus to birimfiyat and cancels the
        /// editor; for example with birim3 empty, entering miktar3 lands on birimfiyat.
        /// </summary>
        private void gridviewsiparis_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as GridView;
            decimal teslimmiktari = getdeci(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["teslimmiktari"]));
            string birim2 = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim2"]));
            string birim3 = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim3"]));
            string birim4 = getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim4"]));
            if (string.IsNullOrEmpty(birim2))
            {
                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(birim3))
            {
                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(birim4))
            {
                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            // Any teslimmiktari above zero cancels editing for every column of the row, including
            // any cell the checks above moved focus to.
            if (teslimmiktari>0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Miktar columns holding zero show an empty cell instead of "0.00"; getdeci turns the cell
        /// value into a decimal before the comparison.
        /// </summary>
        private void gridviewsiparis_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (getdeci(e.Value) == decimal.Zero) { e.DisplayText = ""; }
            }
        }

        /// <summary>
        /// Handles navigation keys for the whole grid. PostEditor runs first so that checks against
        /// kod and the other cells see the value just typed.
        /// </summary>
        private void gridcontrolsiparis_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            view.PostEditor();

            // Shift+Tab also passes this check, because KeyCode is Tab whatever modifiers are
            // held.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // While HataliKod is set, Enter or Tab on kod is consumed and focus stays on kod,
                // so an invalid code cannot be left behind.
                if (view.FocusedColumn.FieldName == "kod" && HataliKod)
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                    return;
                }
                // Enter or Tab on the last visible column of the last row adds a new row, unless
                // kod is empty, in which case focus returns to kod of the current row.
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    if (string.IsNullOrEmpty(getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                    {
                        view.FocusedColumn = view.Columns["kod"];
                        e.Handled = true;
                        return;
                    }
                    SatirEkle();

                    // SatirEkle has already focused the last row; MoveNext and the focus on the
                    // first visible column then open the editor on the new row.
                    view.MoveNext();
                    view.FocusedColumn = view.GetVisibleColumn(0); ;
                    view.ShowEditor();
                }
            }

            // Shift+Tab on cins in the first row raises EvrakBolumuneGec; the key is not marked
            // handled, so the grid still processes it afterwards.
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                if (view.FocusedColumn.FieldName == "cins" && view.IsFirstRow)
                {
                    if (EvrakBolumuneGec != null)
                    {
                        EvrakBolumuneGec(this, e);
                    }
                }
            }
        }
    }
}
