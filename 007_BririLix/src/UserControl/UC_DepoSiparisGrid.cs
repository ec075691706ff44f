/*
 * Lets a user enter and edit the line items of an inter-warehouse order in a DevExpress grid bound
 * to a list of DEPOLAR_ARASI_SEVK_SATIR_BILGILERI rows. The host form sets the header properties,
 * calls Init to create the stock, project and order models and attach the button and calculator
 * editors, then fills or empties the grid through EvrakDegisi or EvrakTemizle. When a stock code
 * is typed or picked from an F10 search dialog, SatirBilgileriniGetir fetches the item and copies
 * its name, unit names, price and tax into the focused row. A failed lookup sets HataliKod, which
 * the key handler reads to hold focus on the code cell. Editing any quantity column recomputes the
 * other three through the stock model's unit conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace BririLix.UserControl
{
    public partial class UC_DepoSiparisGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form given to Init; it owns the loading indicator and is disabled as a whole while
        /// the project search dialog and its messages are shown.
        /// </summary>
        private Form _Form;
        /// <summary>
        /// Raised by the key handler when Shift+Tab is pressed on the cins column of the first row;
        /// the KeyEventArgs of that key press is passed on as the event data.
        /// </summary>
        public event EventHandler EvrakBolumuneGec;
        /// <summary>
        /// Depot number passed to the stock code and stock name searches and to the stock lookups.
        /// </summary>
        public int KaynakDepo { get; set; }
        public int ValtavoDepo { get; set; }
        public string ProjeKodu { get; set; }
        public string CariKod { get; set; }
        public string SrmMerkeziKodu { get; set; }

        /// <summary>
        /// Copied into each new row by SatirEkle.
        /// </summary>
        public DateTime TeslimTarihi { get; set; }
        /// <summary>
        /// Sent with each stock lookup made by SatirBilgileriniGetir.
        /// </summary>
        public DateTime EvrakTarihi { get; set; }

        /// <summary>
        /// Returns the list the grid is bound to at the moment of the call. EvrakTemizle and
        /// EvrakDegisi replace that list with a new object, so a reference read earlier no longer
        /// follows the grid afterwards.
        /// </summary>
        public List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> dsData
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Zero until Init runs; it is part of the layout file name and is sent with every search
        /// and lookup request.
        /// </summary>
        int MenuNo;

        STOKLAR_MDL mdlstok;
        PROJELER_MDL mdlproje;
        DEPOLAR_ARASI_SIPARIS_MDL mdldeposiparis;

        /// <summary>
        /// Grid data source and the rows returned by dsData; rows are edited in place by the
        /// handlers and the whole list is swapped on clear or load.
        /// </summary>
        List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> data;

        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Starts as true, is set to false at the start of each SatirBilgileriniGetir call and back
        /// to true when that lookup fails; while true, Enter or Tab on the kod column keeps focus
        /// there.
        /// </summary>
        private bool HataliKod = true;
        public UC_DepoSiparisGrid()
        {
            // Binding an empty list and populating columns here creates one column per property of
            // the row type, so Init can later look columns up by field names such as kod and
            // miktar1.
            InitializeComponent();
            data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
            gridcontroldeposiparis.DataSource = data;
            gridviewdeposiparis.PopulateColumns();

        }

        private void RefreshGrid()
        {
            // Setting the source to null first makes the grid rebind even when data now points to
            // a different list object than the one it was showing.
            gridcontroldeposiparis.DataSource = null;
            gridcontroldeposiparis.DataSource = data;
            gridviewdeposiparis.RefreshData();
        }
        public void GorunumKaydet()
        {
            try
            {
                // Builds LayOutFolder\{MenuNo}_{userid}_{view name}.xml; for example MenuNo 12 and
                // user id 5 give 12_5_gridviewdeposiparis.xml. Any exception is caught and
                // ignored, so a failed save leaves no trace.
                string FileName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridviewdeposiparis.Name + ".xml";
                this.gridviewdeposiparis.SaveLayoutToXml(FileName);
            }
            catch (Exception ses)
            {

            }
        }
        public void GorunumYukle()
        {
            try
            {
                // Same file name as GorunumKaydet, so the layout reloads only when MenuNo and the
                // user match the save. A missing or unreadable file throws, and the catch leaves
                // the default layout in place.
                string FileName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridviewdeposiparis.Name + ".xml";
                gridviewdeposiparis.RestoreLayoutFromXml(FileName);

            }
            catch (Exception ses)
            {
            }

        }

        public void EvrakTemizle()
        {
            // A new list rather than Clear, so a list the caller got earlier from dsData keeps its
            // rows.
            data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
            RefreshGrid();
        }

        public void SatirEkle()
        {
            // Reuses an existing row whose kod equals the empty string instead of adding another
            // blank line; a new row is added only when no such row is found.
            DEPOLAR_ARASI_SEVK_SATIR_BILGILERI emprow = data.Find(x => x.kod == string.Empty);

            if (emprow == null)
            {
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI tmp = new DEPOLAR_ARASI_SEVK_SATIR_BILGILERI();
                // Guid.Empty marks the row as not yet saved, which is the only kind of row
                // SatirSil deletes.
                tmp.recordguid = Guid.Empty;
                tmp.TeslimTarihi = TeslimTarihi;
                tmp.ProjeKodu = ProjeKodu;
                tmp.SrmKodu = SrmMerkeziKodu;
                data.Add(tmp);
                RefreshGrid();
            }
            // Whether a row was added or not, focus moves to the last row and the first visible
            // column and the editor opens there, ready for a stock code.
            gridviewdeposiparis.FocusedRowHandle = gridviewdeposiparis.RowCount - 1;
            gridviewdeposiparis.FocusedColumn = gridviewdeposiparis.GetVisibleColumn(0);
            gridviewdeposiparis.ShowEditor();
        }

        public void SatirSil()
        {
            // A negative handle means no data row is focused, for example on an empty grid, so
            // there is nothing to delete.
            if (gridviewdeposiparis.FocusedRowHandle < 0)
            {
                return;
            }
            DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();

            // Only rows with an empty recordguid are removed; a focused row carrying a record id
            // from a loaded document stays in the grid.
            if (dr.recordguid == Guid.Empty)
            {
                gridviewdeposiparis.DeleteRow(gridviewdeposiparis.FocusedRowHandle);
            }
            // The count is read from data, the grid's bound list, so when the last row has just
            // been deleted a fresh blank row is added and focused.
            if (data.Count == 0)
            {
                SatirEkle();
            }
        }

        /// <summary>
        /// Loads the document identified by series and sequence number, replaces the grid rows with
        /// its lines and returns the whole document; on failure it shows the server's message and
        /// returns null.
        /// </summary>
        public DEPOLAR_ARASI_SEVK_EVRAK EvrakDegisi(string _seri, int _sira)
        {
            DEPOLAR_ARASI_SEVK_EVRAK siparisevrak = new DEPOLAR_ARASI_SEVK_EVRAK();
            siparisevrak.SATIR_BILGILERI = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
            siparisevrak.EVRAK_BILGILERI = new DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI();
            data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();


            // Needs Init to have run first, since mdldeposiparis is created there.
            DefaultReturn response = mdldeposiparis.EvrakGetir(TeldaRia.Utilities.Oturum.o, _seri, _sira);


            if (!response.Basarili)
            {
                // The loading indicator is closed before the warning is shown, and the control is
                // disabled for the length of the MesajGoster call and enabled again after it
                // returns.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return null;
            }
            // On success Sonuc holds the document as JSON, deserialized with Json.NET into header
            // and line parts.
            siparisevrak = JsonConvert.DeserializeObject<DEPOLAR_ARASI_SEVK_EVRAK>(response.Sonuc);

            data = siparisevrak.SATIR_BILGILERI;

            // EskiEvrak records whether the loaded document already had lines: three lines give
            // true, zero lines give false.
            if (data.Count == 0)
            {
                siparisevrak.EVRAK_BILGILERI.EskiEvrak = false;
            }
            else
            {
                siparisevrak.EVRAK_BILGILERI.EskiEvrak = true;
            }
            RefreshGrid();

            return siparisevrak;
        }
        /// <summary>
        /// Creates the models used by every lookup and replaces the editors of the kod, miktar1 to
        /// miktar4, ProjeKodu and isim columns; the column lookups depend on the columns created by
        /// the constructor.
        /// </summary>
        public void Init(Form _form, int _menuno)
        {
            _Form = _form;
            this.Text = _form.Text;
            MenuNo = _menuno;
            mdlstok = new STOKLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdldeposiparis = new DEPOLAR_ARASI_SIPARIS_MDL();
            RepositoryItemButtonEdit btnevrak = new RepositoryItemButtonEdit();
            RepositoryItemCalcEdit _rc1 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit _rc2 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit _rc3 = new RepositoryItemCalcEdit();
            RepositoryItemCalcEdit _rc4 = new RepositoryItemCalcEdit();

            // F10 triggers the ellipsis button, so the stock code search opens from the keyboard
            // as well as by click.
            btnevrak.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnevrak.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnevrak.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnkod_ButtonClick);
            // KeyDown runs the stock lookup when Enter or Tab is pressed inside the code editor.
            btnevrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnkod_KeyDown);
            gridviewdeposiparis.Columns["kod"].ColumnEdit = btnevrak;

            _rc1.EditValueChanged += new System.EventHandler(_miktar1_EditValueChanged);
            // BufferedDelayed with a 500 ms delay means the conversion handler runs once typing
            // pauses for half a second, not on every keystroke.
            _rc1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.BufferedDelayed;
            _rc1.EditValueChangedDelay = 500;
            _rc1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // N2 shows two decimal places, such as 12.50; zero values are blanked separately in
            // CustomColumnDisplayText.
            _rc1.DisplayFormat.FormatString = "N2";
            gridviewdeposiparis.Columns["miktar1"].ColumnEdit = _rc1;

            _rc2.EditValueChanged += new System.EventHandler(_miktar2_EditValueChanged);
            _rc2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.BufferedDelayed;
            _rc2.EditValueChangedDelay = 500;
            _rc2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _rc2.DisplayFormat.FormatString = "N2";
            gridviewdeposiparis.Columns["miktar2"].ColumnEdit = _rc2;

            _rc3.EditValueChanged += new System.EventHandler(_miktar3_EditValueChanged);
            _rc3.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.BufferedDelayed;
            _rc3.EditValueChangedDelay = 500;
            _rc3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _rc3.DisplayFormat.FormatString = "N2";
            gridviewdeposiparis.Columns["miktar3"].ColumnEdit = _rc3;

            _rc4.EditValueChanged += new System.EventHandler(_miktar4_EditValueChanged);
            _rc4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.BufferedDelayed;
            _rc4.EditValueChangedDelay = 500;
            _rc4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _rc4.DisplayFormat.FormatString = "N2";
            gridviewdeposiparis.Columns["miktar4"].ColumnEdit = _rc4;

            RepositoryItemButtonEdit btnprojekodu = new RepositoryItemButtonEdit();
            btnprojekodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnprojekodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnprojekodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnprojekodu_ButtonClick);

            gridviewdeposiparis.Columns["ProjeKodu"].ColumnEdit = btnprojekodu;


            RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F10);
            btnisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnisim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnisim_ButtonClick);
            gridviewdeposiparis.Columns["isim"].ColumnEdit = btnisim;

            // Runs last, after MenuNo is set, so the restored layout file is the one saved for
            // this menu and user.
            GorunumYukle();
        }

        private void btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(dr.kod))
                {
                    return;
                }

                STOKREQUEST stokrequest = new STOKREQUEST();
                stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                stokrequest.Kod = Tools.getstring(dr.kod);
                stokrequest.DepoNo = Tools.Tamsayi(KaynakDepo);
                stokrequest.DepoNo = Tools.Tamsayi(ValtavoDepo);

                DefaultReturn response = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, stokrequest);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(response.Sonuc);
                dr.isim = stok.sto_isim;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btnkod_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                gridviewdeposiparis.PostEditor();
                ButtonEdit edt = (ButtonEdit)sender;

                if (TeldaRia.Tools.getstring(edt.OldEditValue) != TeldaRia.Tools.getstring(edt.EditValue))
                {
                    DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                    if (string.IsNullOrEmpty(Tools.getstring(edt.EditValue)))
                    {

                        return;
                    }

                    STOKREQUEST stokrequest = new STOKREQUEST();
                    stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                    stokrequest.Kod = Tools.getstring(edt.EditValue);
                    stokrequest.DepoNo = Tools.Tamsayi(KaynakDepo);
                    stokrequest.KdvTipi = KDVTIPLERI.STANDART;
                    stokrequest.DepoNo = Tools.Tamsayi(ValtavoDepo);

                    stokrequest.EvrakTarihi = EvrakTarihi;

                    DefaultReturn response = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, stokrequest);
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;

                        gridviewdeposiparis.FocusedColumn = gridviewdeposiparis.Columns["cins"];
                        gridviewdeposiparis.SetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"], Tools.getstring(edt.EditValue));

                        gridviewdeposiparis.ShowEditor();

                        return;
                    }
                    STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(response.Sonuc);

                    dr.isim = stok.sto_isim;
                    dr.birim1 = stok.sto_birim1_ad;
                    dr.birim2 = stok.sto_birim2_ad;
                    dr.birim3 = stok.sto_birim3_ad;
                    dr.birim4 = stok.sto_birim4_ad;
                    dr.birimfiyat = stok.BirimFiyat;
                    dr.VergiOrani = stok.vergi.vergiorani;
                    dr.VergiPointer = stok.vergi.vergipointer;
                    dr.VergiYuzde = stok.vergi.vergiyuzde;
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

        private void btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(dr.kod))
                {
                    return;
                }

                STOKREQUEST stokrequest = new STOKREQUEST();
                stokrequest.MenuNo = Tools.Tamsayi(MenuNo);
                stokrequest.Kod = Tools.getstring(dr.kod);
                stokrequest.CariKod = Tools.getstring(CariKod);
                stokrequest.DepoNo = Tools.Tamsayi(KaynakDepo);
                stokrequest.KdvTipi = KDVTIPLERI.STANDART;
                DefaultReturn response = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, stokrequest);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                STOKRESPONSE stok = JsonConvert.DeserializeObject<STOKRESPONSE>(response.Sonuc);
                dr.isim = stok.sto_isim;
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
        /// Enter and Tab both send the editor's previous and current text to SatirBilgileriniGetir,
        /// which does nothing but refresh when they are equal.
        /// </summary>
        private void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                ButtonEdit edt = (ButtonEdit)sender;
                SatirBilgileriniGetir(TeldaRia.Tools.getstring(edt.OldEditValue), TeldaRia.Tools.getstring(edt.EditValue));
            }
        }

        private void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                // The editor text is used both as the old value for the later comparison and as
                // the search text sent to the stock code search.
                string OldDeger = TeldaRia.Tools.getstring(gridviewdeposiparis.ActiveEditor.Text);
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                // The loading indicator is shown against the host form during the search and
                // closed on each path: the failure return, before the dialog opens, and in the
                // catch.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _Form);
                DefaultReturn response = mdlstok.StokKoduArama(TeldaRia.Utilities.Oturum.o, MenuNo, gridviewdeposiparis.ActiveEditor.Text, KaynakDepo);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                // F10 shows the result table as a picker sized and placed after this control;
                // after the modal dialog closes, selected tells whether a row was chosen.
                F10 sube = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                sube.ShowDialog();

                if (sube.selected)
                {

                    // Column 0 of the chosen row is written into kod first, then
                    // SatirBilgileriniGetir fills the rest of the row; if the chosen code equals
                    // the old text, no lookup is made.
                    gridviewdeposiparis.SetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"], Tools.getstring(sube.GetValue(0)));
                    SatirBilgileriniGetir(OldDeger, Tools.getstring(sube.GetValue(0)));

                }
                sube.Dispose();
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
        /// Converts the quantity typed in unit 1 into units 2, 3 and 4 for the focused row; the
        /// other three handlers do the same from their own unit.
        /// </summary>
        private void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor writes the typed value into the row before the other cells are set,
                // so the edited cell is not lost when SetRowCellValue refreshes the row.
                gridviewdeposiparis.PostEditor();
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                string stokkodu = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"]));

                // The amount is read from the active editor's text, not from the row, so it is the
                // value the user just typed.
                decimal miktar1 = Tools.getdeci(gridviewdeposiparis.ActiveEditor.Text);
                // StokBirimHesapla is called with the stock code, the source unit index, the
                // amount and the target unit index; typing 10 in miktar1 makes three calls
                // converting 10 from unit 1 to units 2, 3 and 4.
                decimal miktar2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 1, miktar1, 2);
                decimal miktar3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 1, miktar1, 3);
                decimal miktar4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 1, miktar1, 4);

                // Cells are written through the view so the grid shows the new values at once.
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar2"], miktar2);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar3"], miktar3);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar4"], miktar4);

            }
            catch (Exception ses)
            {
            }
        }

        private void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewdeposiparis.PostEditor();
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();

                string stokkodu = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"]));

                // Source unit here is 2; the results go into miktar1, miktar3 and miktar4.
                decimal miktar2 = Tools.getdeci(gridviewdeposiparis.ActiveEditor.Text);
                decimal miktar1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 2, miktar2, 1);
                decimal miktar3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 2, miktar2, 3);
                decimal miktar4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 2, miktar2, 4);

                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar1"], miktar1);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar3"], miktar3);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar4"], miktar4);


            }
            catch (Exception ses)
            {
            }
        }

        private void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewdeposiparis.PostEditor();
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                string stokkodu = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"]));
                // Source unit here is 3; the results go into miktar1, miktar2 and miktar4.
                decimal miktar3 = Tools.getdeci(gridviewdeposiparis.ActiveEditor.Text);
                decimal miktar1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 3, miktar3, 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 3, miktar3, 2);
                decimal miktar4 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 3, miktar3, 4);

                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar1"], miktar1);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar2"], miktar2);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar4"], miktar4);

            }
            catch (Exception ses)
            {
            }
        }

        private void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewdeposiparis.PostEditor();
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                string stokkodu = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"]));

                // Source unit here is 4; the results go into miktar1, miktar2 and miktar3.
                decimal miktar4 = Tools.getdeci(gridviewdeposiparis.ActiveEditor.Text);
                decimal miktar1 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 4, miktar4, 1);
                decimal miktar2 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 4, miktar4, 2);
                decimal miktar3 = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, stokkodu, 4, miktar4, 3);

                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar1"], miktar1);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar2"], miktar2);
                gridviewdeposiparis.SetRowCellValue(gridviewdeposiparis.FocusedRowHandle, gridviewdeposiparis.Columns["miktar3"], miktar3);
            }
            catch (Exception ses)
            {
            }
        }

        private void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string OldDeger = TeldaRia.Tools.getstring(gridviewdeposiparis.ActiveEditor.Text);
                // The current editor text is sent as the fourth search argument with an empty
                // string before it, so the results are narrowed by what the user has typed.
                DefaultReturn response = mdlproje.ProjeKoduArama(TeldaRia.Utilities.Oturum.o, MenuNo, "", OldDeger);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    // In this handler the whole host form, not just this control, is disabled
                    // while messages and the picker are shown.
                    _Form.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                F10 projflm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                projflm.ShowDialog();
                if (projflm.selected)
                {

                    gridviewdeposiparis.SetFocusedRowCellValue(gridviewdeposiparis.Columns["projekodu"], Tools.getstring(projflm.GetValue(0)));
                    gridviewdeposiparis.ShowEditor();
                }
                projflm.Dispose();
                // The form is re-enabled only after the dialog is disposed; a cancelled dialog
                // reaches this line too.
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
        /// Searches stock by the name typed in the isim cell and, when the user picks a result,
        /// puts its code into kod and runs the full row lookup.
        /// </summary>
        private void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                string OldDeger = TeldaRia.Tools.getstring(gridviewdeposiparis.ActiveEditor.Text);
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, _Form);

                // The name search uses the source depot, like the code search.
                DefaultReturn response = mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, MenuNo, gridviewdeposiparis.ActiveEditor.Text, KaynakDepo);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                F10 sube = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                sube.ShowDialog();

                if (sube.selected)
                {
                    // The row's current code is captured before it is overwritten, so
                    // SatirBilgileriniGetir can compare it with the chosen code; if the user picks
                    // the stock already on the row, the two match and no lookup is made.
                    string OldKod = TeldaRia.Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"]));
                    gridviewdeposiparis.SetFocusedRowCellValue(gridviewdeposiparis.Columns["kod"], Tools.getstring(sube.GetValue(0)));
                    SatirBilgileriniGetir(OldKod, Tools.getstring(sube.GetValue(0)));

                }
                sube.Dispose();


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
        /// Looks up NewValue as a stock code and fills the focused row with the result; it is the
        /// shared path for typed codes, code picks and name picks.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                // Cleared first so a call that returns early, with an unchanged or empty code,
                // leaves the code cell free to be left with Enter or Tab.
                HataliKod = false;
                if (OldValue != NewValue)
                {
                    DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();

                    // An emptied code returns before the refresh and ShowEditor below, so the row
                    // keeps whatever name, units and price it had.
                    if (string.IsNullOrEmpty(NewValue))
                    {
                        return;
                    }
                    ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST stokrequest = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST();
                    stokrequest.MenuNo = TeldaRia.Tools.Tamsayi(MenuNo);
                    stokrequest.Kod = NewValue;
                    stokrequest.DepoNo = TeldaRia.Tools.Tamsayi(KaynakDepo);
                    stokrequest.DepoNo = Tools.Tamsayi(ValtavoDepo);
                    stokrequest.CariKod = TeldaRia.Tools.getstring(CariKod);
                    stokrequest.KdvTipi = KDVTIPLERI.STANDART;
                    stokrequest.EvrakTarihi = EvrakTarihi;
                    // The header project code is sent along with the code, customer code, document
                    // date and fixed standard tax type.
                    stokrequest.ProjeKodu = Tools.getstring(ProjeKodu);

                    DefaultReturn response = mdlstok.StokBilgileri(TeldaRia.Utilities.Oturum.o, stokrequest);

                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A failed lookup marks the code as wrong and empties the row's stock
                        // details, so Enter or Tab on kod stays in the cell until a valid code is
                        // entered.
                        HataliKod = true;
                        SatirTemizle();
                        return;
                    }

                    HataliKod = false;

                    STOKRESPONSE row = JsonConvert.DeserializeObject<STOKRESPONSE>(response.Sonuc);


                    // kod is set here because the caller may have passed the value from the editor
                    // text rather than from the row.
                    dr.kod = NewValue;
                    dr.isim = row.sto_isim;
                    dr.birim1 = row.sto_birim1_ad;
                    dr.birim2 = row.sto_birim2_ad;
                    dr.birim3 = row.sto_birim3_ad;
                    dr.birim4 = row.sto_birim4_ad;
                    dr.birimfiyat = row.BirimFiyat;
                    dr.VergiOrani = row.vergi.vergiorani;
                    dr.VergiPointer = row.vergi.vergipointer;
                    dr.VergiYuzde = row.vergi.vergiyuzde;

                    // The row gets the stock's own project code only when it is non-empty and
                    // differs from the header: header P1 with stock P2 sets P2, while an empty
                    // stock project keeps the row's value, which SatirEkle took from the header.
                    if (!string.IsNullOrEmpty(row.ProjeKodu) && row.ProjeKodu != ProjeKodu)
                    {
                        dr.ProjeKodu = row.ProjeKodu;
                    }
                }

                // Refresh shows the changed row, and ShowEditor reopens the editor on the focused
                // cell.
                gridviewdeposiparis.RefreshData();
                gridviewdeposiparis.ShowEditor();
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
        /// Puts keyboard focus on the first visible column of the last row with its editor open,
        /// the same place SatirEkle leaves the cursor.
        /// </summary>
        public void GridFocus()
        {
            gridviewdeposiparis.Focus();
            gridviewdeposiparis.FocusedRowHandle = gridviewdeposiparis.RowCount - 1;
            gridviewdeposiparis.FocusedColumn = gridviewdeposiparis.GetVisibleColumn(0);
            gridviewdeposiparis.ShowEditor();
        }

        /// <summary>
        /// Resets the focused row's stock details and miktar1 after a failed lookup; kod and
        /// miktar2 to miktar4 are not changed here.
        /// </summary>
        private void SatirTemizle()
        {
            try
            {
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI dr = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparis.GetFocusedRow();
                dr.isim = string.Empty;
                dr.miktar1 = 0;
                dr.birim1 = string.Empty;
                dr.birim2 = string.Empty;
                dr.birim3 = string.Empty;
                dr.birim4 = string.Empty;
                dr.birimfiyat = 0;
                dr.VergiOrani = 0;
                dr.VergiPointer = 0;
                dr.VergiYuzde = 0;

                gridviewdeposiparis.RefreshData();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs before any cell editor opens and cancels it in two cases: a unit column or its
        /// quantity column whose unit name is empty, and any cell of a row whose teslimmiktari is
        /// above zero.
        /// </summary>
        private void gridviewdeposiparis_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // Values are read from the focused row; missing values come through as 0 or an empty
            // string.
            decimal TeslimMiktari = Tools.getdeci(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["teslimmiktari"]));
            string birim2 = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["birim2"]));
            string birim3 = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["birim3"]));
            string birim4 = Tools.getstring(gridviewdeposiparis.GetFocusedRowCellValue(gridviewdeposiparis.Columns["birim4"]));

            // A stock with only units 1 and 2 leaves birim3 and birim4 empty, so focusing miktar3
            // or miktar4 moves focus to birimfiyat and cancels the editor there.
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

            // Once any delivered amount is recorded, every cell of that row becomes read-only,
            // including the ones already passed by the unit checks above.
            if (TeslimMiktari > 0)
            {
                e.Cancel = true;
            }
        }

        private void gridviewdeposiparis_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                // A zero quantity shows as a blank cell; any other value keeps the display text
                // the grid already built for it.
                if (Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Handles Enter, Tab and Shift+Tab in the grid: it holds focus on a wrong code, adds a row
        /// after the last cell, and raises EvrakBolumuneGec when leaving backwards from the top.
        /// </summary>
        private void gridcontroldeposiparis_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl gc = sender as GridControl;
            GridView gw =  gc.FocusedView as GridView;
            // The pending edit is posted first so the value checks below see what the user just
            // typed.
            gw.PostEditor();

            // KeyCode holds no modifier bits, so Shift+Tab also passes this test and goes through
            // the same steps before the Shift+Tab check below.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                
                // Setting Handled keeps the grid from moving on, so focus stays on kod while the
                // last lookup failed.
                if (gw.FocusedColumn.FieldName == "kod" && HataliKod)
                {
                    gw.FocusedColumn = gw.Columns["kod"];
                    e.Handled = true;
                    return;
                }

                // Applies only on the last visible column of the last row; in any other cell the
                // grid moves on by itself.
                if (gw.FocusedColumn.VisibleIndex == gw.VisibleColumns.Count - 1 && gw.IsLastRow)
                {
                    // A row with no stock code is not closed: focus goes back to kod and no new
                    // row is added.
                    if (string.IsNullOrEmpty(Tools.getstring(gw.GetFocusedRowCellValue(gw.Columns["kod"]))))
                    {
                        gw.FocusedColumn = gw.Columns["kod"];
                        e.Handled = true;
                        return;
                    }
                   
                    // SatirEkle adds a blank row only when none with an empty kod exists, then
                    // MoveNext and the column focus place the cursor on the first cell of the next
                    // row.
                    SatirEkle();
                    gw.MoveNext();
                    gw.FocusedColumn = gw.GetVisibleColumn(0);
                    gw.ShowEditor();
                }
            }

            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                // Shift+Tab on cins in the first row hands focus back to the host through
                // EvrakBolumuneGec.
                if (gw.FocusedColumn.FieldName == "cins" && gw.IsFirstRow)
                {
                    EvrakBolumuneGec?.Invoke(this, e);
                }
            }
        }
    }
}
